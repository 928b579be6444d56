/*
 * Acts as a POS extension that wires lot tracking, special orders and active-user bookkeeping into
 * transaction and window events. The constructor resolves the transaction, view model and main
 * window, subscribes the handlers, adds task buttons and records the active user. When a scanned
 * item has lots, a prompt asks for the lot barcode; OnPromptClosing resolves it through
 * LotItemHandler and stores entry key to lot code in a static dictionary. OnItemDeleted removes
 * entries, and OnStatsCompleted applies the stock deductions, clears the dictionary and then
 * registers any special order. Every handler except OnItemDeleted catches and logs its exceptions
 * so failures stay out of the POS.
 */
namespace VeldaNor.Controllers
{
    using System;
    using System.Windows;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Controls;
    using RetailHero.POS.Core.Services;
    using RetailHero.POS.Core.Shared.Contracts.Extensions;
    using RetailHero.POS.Core.Shared.Contracts.Models;
    using RetailHero.POS.Core.Shared.Contracts.ViewModels;
    using RetailHero.POS.Core.Shared.Contracts.Views;
    using RetailHero.POS.Core.Shared.Enumerations;
    using RetailHero.POS.Core.Shared.Helpers.Log;
    using RetailHero.POS.Core.Shared.MetaData;
    using VeldaNor;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using VeldaNor.DataAccess;
    using VeldaNor.Properties;
    using VeldaNor.WebViews.ModernSuite;
    using VeldaNor.WebViews.SpecialOrderWorkflow;
    using VeldaNor.DataAccess.LotRepository;
    using VeldaNor.DataAccess.ExtendedPropertyRepository;
    using VeldaNor.DataAccess.ActiveUserRepository;
    using VeldaNor.Configuration;

    /// <summary>
    /// Represents a MSPOSRMHController.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(ICustomExtension))]
    [ExtensionMetadata("MSPOSRMHController", "MSPOSRMHController Loader", "Sample Vendor", "444C71E2-C42C-4174-A325-C0C8CD34ECDD", 1, 0, 0)]
    public class MSPOSRMHController : ICustomExtension
    {
        #region Class Members

        private ServiceProvider serviceProvider;
        private ITransaction transaction;
        private ITransactionViewModel transactionViewModel;
        private IPOSMainWindow mainWindow;
        private int FifoErrorCount = 0;
        private bool isSubscribed;
        /// <summary>
        /// Holds the result of the latest lot lookup; null means the scan matched no lot.
        /// </summary>
        private static string scannedLotCode;
        /// <summary>
        /// Pending lot assignments for the current transaction, keyed by entry key; they are
        /// static, so all instances share them, and they are created in the static constructor.
        /// </summary>
        private static Dictionary<int, string> itemEntryCommentList;

        private ITransaction Transaction
        {
            get
            {
                return this.transaction;
            }
            set
            {
                this.transaction = value;
            }
        }

        private ITransactionViewModel TransactionViewModel
        {
            get
            {
                return this.transactionViewModel;
            }
            set
            {
                this.transactionViewModel = value;
            }
        }

        private IPOSMainWindow MainWindow
        {
            get
            {
                return this.mainWindow;
            }
            set
            {
                this.mainWindow = value;
            }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="MSPOSRMHController"/> class.
        /// </summary>
        [ImportingConstructor]
        public MSPOSRMHController(ServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
            // These services are resolved once and then used by every handler and task button.
            this.Transaction = serviceProvider.GetService<ITransaction>();
            this.TransactionViewModel = serviceProvider.GetService<ITransactionViewModel>();
            this.MainWindow = serviceProvider.GetService<IPOSMainWindow>();
            if (!this.isSubscribed)
            {
                this.Transaction.ItemScanned += this.OnItemScanned;
                this.Transaction.ItemDeleted += this.OnItemDeleted;
                this.Transaction.TotalCalculated += this.OnTotalCalculated;
                this.Transaction.StatsCompleted += this.OnStatsCompleted;
                this.MainWindow.Closing += this.OnFormClosing;
                this.isSubscribed = true;
            }

            // Runs after subscription: adds the task buttons, then inserts the session's
            // active-user record.
            this.ProcessTaskView();
            this.ProcessMainWindowView();
        }   

        #region Event Handlers

        /// <summary>
        /// Occurs when an item is scanned.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnItemScanned(
            ITransactionItem sender,
            EventArgs e)
        {
            try
            {
                // Opens a short-lived data context per scan, disposed by the using block, just to
                // test whether the item has any lot rows.
                using (var dataContext = new RMHStoreDataContext(new SqlConnection(Settings.Default.rmhcentralstore1ConnectionString)))
                {
                    if (dataContext.ItemLots.Any(lot => lot.ItemID == sender.ItemID))
                    {
                        // Only lot-tracked items get the prompt; the text the cashier enters
                        // arrives in OnPromptClosing.
                        this.MainWindow.ShowPrompt("Scan the lot barcode", this.OnPromptClosing);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Lot item scan: " + ex.Message);
            }
        }

        /// <summary>
        /// Occurs when the stats are completed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        private void OnStatsCompleted(
            EventArgs e)
        {
            try
            {
                // Skips the database work when no lot was scanned in this transaction.
                if (itemEntryCommentList.Count > 0)
                {
                    new LotItemHandler { Transaction = this.Transaction }.UpdateLotItemCodeAttribute(itemEntryCommentList);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Transaction completion: " + ex.Message);
            }
            finally
            {
                // Clears in finally so entries never carry into the next transaction, whether or
                // not the update succeeded.
                itemEntryCommentList.Clear();
            }

            // A separate try block, so a lot-update failure cannot prevent special-order handling.
            try
            {
                if (this.HasSpecialOrderItems(this.Transaction.Order, this.Transaction.Type))
                {
                    var extendedPropertyHandler = new ExtendedPropertyHandler();
                    extendedPropertyHandler.AddOrderToSpecialOrder(this.Transaction.Order.ID, this.MainWindow.CashierID);
                    extendedPropertyHandler.AddSpecialOrderEntryComments(this.Transaction.Order.ID);
                    // Resets the shared GUID so the next sale is not treated as a special order
                    // unless the GUID is set again.
                    ExtendedPropertyHandler.SpecialOrderGuid = Guid.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Transaction completion: " + ex.Message);
            }
        }

        /// <summary>
        /// Processes the task view.
        /// </summary>
        private void ProcessTaskView()
        {
            // Each button opens its view through ShowView, so an exception while opening a view is
            // logged instead of escaping the click handler; Special Orders opens as a modal dialog
            // and the other two open without blocking.
            this.MainWindow.AddTaskButton("Special Orders", (sender, e) => this.ShowView("Special orders", () =>
                new SpecialOrderCustomerView(new ExtendedPropertyHandler().GetSpecialOrderCustomers(), this.Transaction, this.MainWindow).ShowDialog()));
            this.MainWindow.AddTaskButton("Special Order Workflow", (sender, e) => this.ShowView("Special order workflow", () =>
                new SpecialOrderWebView(this.Transaction, this.MainWindow).Show()));
            this.MainWindow.AddTaskButton("Modern Suite", (sender, e) => this.ShowView("Modern Suite", () =>
                new MSWebView(this.Transaction, this.MainWindow).Show()));
        }

        /// <summary>
        /// Shows a view from a task button, logging what fails.
        /// </summary>
        private void ShowView(string viewName, Action show)
        {
            try
            {
                show();
            }
            catch (Exception ex)
            {
                Logger.Log(viewName + " view: " + ex.Message);
            }
        }

        /// <summary>
        /// Processes the POS main window view.
        /// </summary>
        private void ProcessMainWindowView()
        {
            try
            {
                var activeUserHandler = new ActiveUserHandler();
                // Inserts only when no record exists for this session key, so building the
                // controller again in the same session adds no duplicate.
                if (!activeUserHandler.ActiveUserRecordExists(this.MainWindow.SessionKey))
                {
                    activeUserHandler.InsertActiveUserRecord(this.MainWindow.CashierID, this.MainWindow.CashierName, this.MainWindow.SessionKey);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Active user: " + ex.Message);
            }
        }

        /// <summary>
        /// Occurs when an item is deleted.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnItemDeleted(
            ITransactionItem sender,
            EventArgs e)
        {
            // Keeps the pending lot list in step with the transaction; removing a key that is
            // absent does nothing.
            itemEntryCommentList.Remove(sender.EntryKey);
        }

        /// <summary>
        /// Occurs when an item is selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnItemSelected(
            object sender,
            EventArgs e)
        {
            
        }

        /// <summary>
        /// Occurs when the total is calculated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnTotalCalculated(
            IOrder sender,
            EventArgs e)
        {
            try
            {
                // A void removes the order's special-order records, so a voided order leaves none
                // behind.
                if (this.Transaction.Type == TransactionType.Void)
                {
                    new ExtendedPropertyHandler().DeleteSpecialOrderRecords(sender.ID);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Special order total: " + ex.Message);
            }
        }

        /// <summary>
        /// Check if the transaction should have special prompts for dealing with special orders.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="type">The Transaction Type</param>
        /// <returns>True is the transaction contains special order items; otherwise False</returns>
        private bool HasSpecialOrderItems(
            IOrder sender,
            TransactionType type)
        {
            // All three conditions must hold: a sale, an order with a nonzero ID, and a special
            // order GUID that is set; for example, a sale whose order ID is 0 returns false.
            return type == TransactionType.Sale && sender.ID != 0 && ExtendedPropertyHandler.SpecialOrderGuid != Guid.Empty;
        }

        /// <summary>
        /// Occurs when the form is closing.
        /// </summary>
        private void OnFormClosing()
        {
            try
            {
                // Counterpart of ProcessMainWindowView: removes this session's active-user record
                // when the window closes.
                new ActiveUserHandler().DeleteActiveUserRecord(this.MainWindow.SessionKey);
            }
            catch (Exception ex)
            {
                Logger.Log("Active user: " + ex.Message);
            }
        }

        private void OnPromptClosing(
            string message,
            System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var lotItemHandler = new LotItemHandler { Transaction = this.Transaction };
                // The message is the text entered at the prompt, normally the lot barcode.
                scannedLotCode = lotItemHandler.ProcessScannedLot(message);
                if (scannedLotCode == null)
                {
                    // Cancelling keeps the prompt open, so the cashier must scan a lot that
                    // matches the last item; an exception does the same.
                    e.Cancel = true;
                    return;
                }

                // Comments the last item and copies its entry; the indexer overwrites an earlier
                // lot for the same entry key instead of throwing on a duplicate.
                foreach (KeyValuePair<int, string> itemLot in lotItemHandler.AddItemEntryComment(this.Transaction.Items.Last()))
                {
                    itemEntryCommentList[itemLot.Key] = itemLot.Value;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Lot scan: " + ex.Message);
                e.Cancel = true;
            }
        }

        #endregion
        /// <summary>
        /// Initialises the shared static state before any instance exists, so the handlers never
        /// find the dictionary null.
        /// </summary>
        static MSPOSRMHController()
        {
            scannedLotCode = string.Empty;
            itemEntryCommentList = new Dictionary<int, string>();
        }
    }
}
