using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RetailHero.POS.Core.Services;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using VeldaNor;
using VeldaNor.Configuration;
using VeldaNor.Controllers;
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using Xunit;

namespace ModernSuite.Tests
{
    // The plug-in as the POS stand-in loads it; its database calls end at the connection here.
    public class PluginTests
    {
        private class KeyedSpecialOrderCustomerView : SpecialOrderCustomerView
        {
            public KeyedSpecialOrderCustomerView(List<SpecialOrderCustomer> customers)
                : base(customers, new Transaction(), new POSMainWindow())
            {
            }

            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        [Fact]
        public void ExtensionStartsThroughMefAndLogsWhatFailsToTheHost()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                var transaction = new Transaction();
                var mainWindow = new POSMainWindow { CashierID = 7, CashierName = "Test", SessionKey = "session" };
                var serviceProvider = new ServiceProvider();
                serviceProvider.RegisterService<ITransaction>(transaction);
                serviceProvider.RegisterService<ITransactionViewModel>(new TransactionViewModel());
                serviceProvider.RegisterService<IPOSMainWindow>(mainWindow);

                var extension = ExtensionLoader.Compose(typeof(MSPOSRMHController).Assembly, serviceProvider)
                    .GetExports<ICustomExtension, IDictionary<string, object>>().Single();
                Assert.Equal("MSPOSRMHController", extension.Metadata["Name"]);
                Assert.IsType<MSPOSRMHController>(extension.Value);

                transaction.ScanItem(5, 1);
                mainWindow.PressTaskButton("Special Orders");
                Trace.Flush();
                Assert.Contains("RetailHero.POS: Active user: ", log.ToString());
                Assert.Contains("RetailHero.POS: Lot item scan: ", log.ToString());
                Assert.Contains("RetailHero.POS: Special orders view: ", log.ToString());
                Assert.Null(mainWindow.PromptMessage);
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
            Assert.False(LotScanConfiguration.LoadConfiguration());
            Assert.Equal(',', LotScanConfiguration.BarCodeDelimiter);

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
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
            Assert.Null(new LotItemHandler().ProcessScannedLot(" "));
        }

        [Fact]
        public void SpecialOrderCustomerViewListsCustomersAndFollowsKeys()
        {
            var customers = new[] { "Ann", "Bob", "Cid" }.Select(name => new SpecialOrderCustomer { FirstName = name, LastName = "Lee" }).ToList();
            var view = new KeyedSpecialOrderCustomerView(customers);
            view.Show();
            ListView list = view.Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "Ann Lee", "Bob Lee", "Cid Lee" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(0, list.SelectedIndices[0]);

            view.Press(Keys.Down);
            view.Press(Keys.Down);
            view.Press(Keys.Down);
            Assert.Equal(2, list.SelectedIndices[0]);
            view.Press(Keys.Up);
            Assert.Equal(1, list.SelectedIndices[0]);

            view.Press(Keys.Escape);
            Assert.True(view.IsDisposed);
        }
    }
}
