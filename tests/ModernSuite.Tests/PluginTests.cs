/*
 * Tests the plug-in end to end. Each test instance starts sql-server.py on a new temporary
 * database loaded with the schema and seed scripts, and Dispose clears the connection pools and
 * kills the process, so no test sees another's rows. LoadExtension composes the plug-in through
 * ExtensionLoader with the test's Transaction and POSMainWindow registered as services; tests then
 * scan, delete, total and complete on that transaction, press task buttons and answer prompts, and
 * read results back through RMHStoreDataContext. The static constructor copies the App.config
 * settings into the plug-in's Settings before any test runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RetailHero.POS.Core.Services;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using RetailHero.POS.Core.Shared.Enumerations;
using VeldaNor;
using VeldaNor.Configuration;
using VeldaNor.Controllers;
using VeldaNor.DataAccess;
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using Xunit;
using Order = RetailHero.POS.Core.Shared.Contracts.Models.Order;

namespace ModernSuite.Tests
{
    // The plug-in as the POS stand-in loads it, against the SQL Server stand-in (stubs/sql-server.py) made anew for
    // each test with the example's rows.
    public class PluginTests : IDisposable
    {
        private readonly Process sqlServer;
        private readonly Transaction transaction = new Transaction();
        /// <summary>
        /// Cashier 7 and the name "Test" are what the tests later find written to
        /// ExtendedProperties and ActiveUsers; the session key is new for each test instance.
        /// </summary>
        private readonly POSMainWindow mainWindow = new POSMainWindow { CashierID = 7, CashierName = "Test", SessionKey = Guid.NewGuid().ToString() };

        /// <summary>
        /// Exposes the protected OnKeyDown so a test can send keys to the view. The base view gets
        /// its own empty Transaction and window, so picks made in it touch neither the test's
        /// transaction nor its main window.
        /// </summary>
        private class KeyedSpecialOrderCustomerView : SpecialOrderCustomerView
        {
            public KeyedSpecialOrderCustomerView(List<SpecialOrderCustomer> customers)
                : base(customers, new Transaction(), new POSMainWindow())
            {
            }

            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        static PluginTests()
        {
            // Mono's settings provider finds no config file in the test's AppDomain, which has no entry assembly: the
            // plug-in's settings are taken from this App.config's section, as the POS's config file gives them.
            var settings = (ApplicationSettingsBase)typeof(MSPOSRMHController).Assembly.GetType("VeldaNor.Properties.Settings").GetProperty("Default").GetValue(null);
            // A static constructor runs once, before the first test instance is built, so all
            // tests share these values.
            foreach (SettingElement setting in ((ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/VeldaNor.Properties.Settings")).Settings)
            {
                // Each value is taken as the inner text of the setting's serialized XML value.
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }

        public PluginTests()
        {
            // A new GUID-named path under the temp folder gives every test its own database.
            string database = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The working directory is five folders above the test binaries, the folder holding
            // stubs and 002_DataAccess, so these relative script paths resolve.
            sqlServer = Process.Start(new ProcessStartInfo("python3", "stubs/sql-server.py \"" + database + "\" 002_DataAccess/ModernSuite.sql stubs/rmh-store.sql 002_DataAccess/example/Seed.sql")
            {
                WorkingDirectory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../..")),
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Reading the first line blocks until the server prints its banner, so no test
            // connects before it has started, and an unexpected first line fails here rather than
            // at the first query.
            Assert.StartsWith("SQL Server stand-in", sqlServer.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Pooled connections are dropped before the kill, and WaitForExit makes sure the
            // process has ended before the next test starts its own.
            SqlConnection.ClearAllPools();
            sqlServer.Kill();
            sqlServer.WaitForExit();
        }

        private void LoadExtension()
        {
            var serviceProvider = new ServiceProvider();
            serviceProvider.RegisterService<ITransaction>(transaction);
            serviceProvider.RegisterService<ITransactionViewModel>(new TransactionViewModel());
            serviceProvider.RegisterService<IPOSMainWindow>(mainWindow);
            // Only types carrying ExportAttribute are catalogued; Single fails if the assembly
            // exports no ICustomExtension part or more than one.
            var extension = ExtensionLoader.Compose(typeof(MSPOSRMHController).Assembly, serviceProvider)
                .GetExports<ICustomExtension, IDictionary<string, object>>().Single();
            // With MetadataAttribute, the properties of ExtensionMetadataAttribute become the
            // metadata keys, so Name holds the first argument of the plug-in's attribute.
            Assert.Equal("MSPOSRMHController", extension.Metadata["Name"]);
            // Reading Value is what makes MEF create the controller instance.
            Assert.IsType<MSPOSRMHController>(extension.Value);
        }

        [Fact]
        public void LotItemAsksForItsLotAndCompletionRecordsSalesAndReturns()
        {
            LoadExtension();
            // Item 2 leaves no prompt open, while item 1 asks for its lot; the seed data sets the
            // two apart.
            transaction.ScanItem(2, 1);
            Assert.Null(mainWindow.PromptMessage);
            transaction.ScanItem(1, 3);
            Assert.Equal("Scan the lot barcode", mainWindow.PromptMessage);
            // An unknown lot cancels the prompt's closing, so it stays open and false is returned.
            Assert.False(mainWindow.EnterPromptText("LOT7"));
            // A barcode with the configured delimiter is accepted, and only the part before it,
            // LOT42, goes into the item's comment.
            Assert.True(mainWindow.EnterPromptText("LOT42" + LotScanConfiguration.BarCodeDelimiter + "2027-01"));
            Assert.Equal("Lot LOT42", transaction.Items.Last().Comment);
            // A quantity of -1 returns one unit of the same lot, which also asks for the lot.
            transaction.ScanItem(1, -1);
            Assert.True(mainWindow.EnterPromptText("LOT42"));
            transaction.ScanItem(1, 5);
            Assert.True(mainWindow.EnterPromptText("LOT42"));
            // The 5-unit line is deleted before completion, so it must leave no trace in the
            // quantity or the history.
            transaction.DeleteItem(transaction.Items.Last());
            transaction.CompleteStats();

            using (var store = new RMHStoreDataContext())
            {
                // From the seed quantity of 10 (unchanged in the failure test below): 10 - 3 sold
                // + 1 returned = 8; the deleted 5 do not count.
                Assert.Equal(8, store.ItemLotAttributes.Single().Quantity);
                // One history row per kept line: action type 101 carries the 3 sold, 126 the 1
                // returned.
                Assert.Equal(new[] { "101 3", "126 1" }, store.ItemLotActionHistories.ToList().Select(history => history.ActionType + " " + history.Quantity));
            }
        }

        [Fact]
        public void ChosenSpecialOrderIsAddedAndTiedToTheSaleAndItsVoidDeletesTheRecords()
        {
            LoadExtension();
            List<string> listedCustomers = null;
            EventHandler chooseWithEnter = null;
            // PressTaskButton returns only after the customer view closes, so the view is found
            // from Application.Idle while it is open; the handler unhooks itself first so it acts
            // once, records the listed names and sends Enter to pick the first customer.
            chooseWithEnter = (sender, e) =>
            {
                SpecialOrderCustomerView view = Application.OpenForms.OfType<SpecialOrderCustomerView>().SingleOrDefault();
                if (view != null)
                {
                    Application.Idle -= chooseWithEnter;
                    listedCustomers = view.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(item => item.Text).ToList();
                    // OnKeyDown is protected, so it is reached through reflection on Control.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Enter) });
                }
            };
            Application.Idle += chooseWithEnter;
            mainWindow.PressTaskButton("Special Orders");
            Assert.Equal(new[] { "Ann Lee" }, listedCustomers);
            // Picking the customer adds its special order's products to the transaction, item 2
            // then item 1.
            Assert.Equal(new[] { 2, 1 }, transaction.Items.Select(item => item.ItemID));

            // Giving the transaction order ID 2 lets totalling and completion tie the special
            // order to that order.
            transaction.Order = new Order { ID = 2 };
            transaction.CalculateTotal();
            transaction.CompleteStats();
            using (var store = new RMHStoreDataContext())
            {
                // The extended property of order 2 records the window's cashier, 7.
                Assert.Equal(7, store.ExtendedProperties.Single(property => property.EntityType == "Order" && property.EntityID == 2).CashierID);
                // The first order entry carries the special order's PO in its comment, the second
                // an empty one.
                Assert.Equal(new[] { "Special Order PO PO-1001", "" }, store.OrderEntries.Where(entry => entry.OrderID == 2).Select(entry => entry.Comment));
            }

            // Totalling a transaction whose type is Void removes the order's extended property
            // again.
            transaction.Type = TransactionType.Void;
            transaction.CalculateTotal();
            using (var store = new RMHStoreDataContext())
            {
                Assert.False(store.ExtendedProperties.Any(property => property.EntityType == "Order" && property.EntityID == 2));
            }
        }

        [Fact]
        public void ActiveUserIsWrittenOnceAtStartAndGoneAtClose()
        {
            // Loading twice checks the active user is written once, not once per load: Single
            // fails on two rows.
            LoadExtension();
            LoadExtension();
            using (var store = new RMHStoreDataContext())
            {
                Assert.Equal("Test", store.ActiveUsers.Single().CashierName);
            }

            // Closing the window raises Closing, after which the active user row must be gone.
            mainWindow.Close();
            using (var store = new RMHStoreDataContext())
            {
                Assert.False(store.ActiveUsers.Any());
            }
        }

        [Fact]
        public void ModernSuiteServerUrlIsReadFromItsProperty()
        {
            // The URL is the one the seed data stores for the property.
            ExtendedPropertyHandler.SetModernSuiteServerUrl();
            Assert.Equal("http://localhost:4441/", ExtendedPropertyHandler.ModernSuiteServerUrl);
        }

        [Fact]
        public void FailingStepReachesTheHostLogAndTheSaleGoesOn()
        {
            // The listener collects what LogHelper.Write sends through Trace, so the test can read
            // the plug-in's reported failure.
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                LoadExtension();
                using (var store = new RMHStoreDataContext())
                {
                    // Dropping the history table makes completion fail part-way through.
                    store.ExecuteCommand("DROP TABLE mms.ItemLotActionHistory");
                }

                transaction.ScanItem(1, 2);
                Assert.True(mainWindow.EnterPromptText("LOT42"));
                // A special order GUID is set directly so completion also has a special order to
                // record for order 2.
                ExtendedPropertyHandler.SpecialOrderGuid = new Guid("5D1F3C52-8A3E-4C6B-9F51-2B7E0A6D4C11");
                transaction.Order = new Order { ID = 2 };
                transaction.CompleteStats();
                Trace.Flush();
                // The "RetailHero.POS" prefix is the category LogHelper passes to Trace.WriteLine.
                Assert.Contains("RetailHero.POS: Transaction completion: no such table: mms.ItemLotActionHistory", log.ToString());
                using (var store = new RMHStoreDataContext())
                {
                    // The lot quantity is still the seed value 10 although 2 were sold, while the
                    // special order record for order 2 is still written.
                    Assert.Equal(10, store.ItemLotAttributes.Single().Quantity);
                    Assert.True(store.ExtendedProperties.Any(property => property.EntityType == "Order" && property.EntityID == 2));
                }

                // A new scan after the failure still prompts for a lot, so the plug-in keeps
                // working.
                transaction.ScanItem(1, 1);
                Assert.Equal("Scan the lot barcode", mainWindow.PromptMessage);
                using (var store = new RMHStoreDataContext())
                {
                    store.ExecuteCommand("DROP TABLE mms.ItemLotCode");
                }

                // With mms.ItemLotCode gone the lot cannot be looked up, and the prompt stays open
                // instead of the error reaching the host.
                Assert.False(mainWindow.EnterPromptText("LOT42"));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void LotScanDelimiterComesFromTheXmlFileWhenThereIsOne()
        {
            string folder = @"C:\ProgramData\PRIDALINExtension";
            string file = Path.Combine(folder, "LotScanConfiguration.xml");
            File.Delete(Path.GetFullPath(file));
            // With no file, LoadConfiguration reports false and the delimiter stays the comma
            // default.
            Assert.False(LotScanConfiguration.LoadConfiguration());
            Assert.Equal(',', LotScanConfiguration.BarCodeDelimiter);

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            // The document's root element holds the delimiter character.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><BarCodeDelimiter>|</BarCodeDelimiter>");
            try
            {
                Assert.True(LotScanConfiguration.LoadConfiguration());
                Assert.Equal('|', LotScanConfiguration.BarCodeDelimiter);
            }
            finally
            {
                File.Delete(Path.GetFullPath(file));
            }
        }

        [Fact]
        public void EmptyLotBarcodeFindsNoLot()
        {
            // A barcode of only a space finds no lot and gives null.
            Assert.Null(new LotItemHandler().ProcessScannedLot(" "));
        }

        [Fact]
        public void SpecialOrderCustomerViewListsCustomersAndFollowsKeys()
        {
            // Customers are built in memory, with names only and no special orders.
            var customers = new[] { "Ann", "Bob", "Cid" }.Select(name => new SpecialOrderCustomer { FirstName = name, LastName = "Lee" }).ToList();
            var view = new KeyedSpecialOrderCustomerView(customers);
            view.Show();
            ListView list = view.Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "Ann Lee", "Bob Lee", "Cid Lee" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            // The first row is selected as soon as the view is shown.
            Assert.Equal(0, list.SelectedIndices[0]);

            view.Press(Keys.Down);
            view.Press(Keys.Down);
            view.Press(Keys.Down);
            // Three Down presses from row 0 stop at the last row, 2, so the selection does not
            // wrap.
            Assert.Equal(2, list.SelectedIndices[0]);
            view.Press(Keys.Up);
            Assert.Equal(1, list.SelectedIndices[0]);
            using (var store = new RMHStoreDataContext())
            {
                // With the product list table dropped, Enter cannot complete the pick and the view
                // stays open.
                store.ExecuteCommand("DROP TABLE mms.ProductListEntry");
            }

            view.Press(Keys.Enter);
            Assert.False(view.IsDisposed);

            // Escape closes the view, which disposes it.
            view.Press(Keys.Escape);
            Assert.True(view.IsDisposed);
        }
    }
}
