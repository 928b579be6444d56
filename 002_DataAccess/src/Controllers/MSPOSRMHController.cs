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
        private static string scannedLotCode;
        private static Dictionary<int, string> itemEntryCommentList;

        private ITransaction Transaction
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private ITransactionViewModel TransactionViewModel
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private IPOSMainWindow MainWindow
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="MSPOSRMHController"/> class.
        /// </summary>
        public MSPOSRMHController()
        {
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
            
        }

        /// <summary>
        /// Occurs when the stats are completed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        private void OnStatsCompleted(
            EventArgs e)
        {
            
        }

        /// <summary>
        /// Processes the task view.
        /// </summary>
        private void ProcessTaskView()
        {
            
        }

        /// <summary>
        /// Processes the POS main window view.
        /// </summary>
        private void ProcessMainWindowView()
        {
            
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
            return true;
        }

        /// <summary>
        /// Occurs when the form is closing.
        /// </summary>
        private void OnFormClosing()
        {
            
        }

        private void OnPromptClosing(
            string message,
            System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion
        static MSPOSRMHController()
        {
            scannedLotCode = string.Empty;
            itemEntryCommentList = new Dictionary<int, string>();
        }
    }
}
