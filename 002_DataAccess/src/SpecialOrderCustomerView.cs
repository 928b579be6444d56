/*
 * Shows a WinForms list of special order customers by full name. The cashier picks one with the
 * arrow keys and Enter, or with a mouse click. Picking a row passes that customer's special order
 * GUID to ExtendedPropertyHandler, which adds the order's products to the current transaction, and
 * the form then closes. If this fails, the error is logged and the form stays open. Rows are added
 * in list order, so currentRowIndex indexes both the ListView and the customer list.
 */
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VeldaNor
{
    public class SpecialOrderCustomerView : Form
    {
        /// <summary>
        /// This stays 0 on an empty list because SelectRow ignores indexes out of range. Pressing
        /// Enter then throws inside AddSpecialOrder, and the error is only logged.
        /// </summary>
        private int currentRowIndex;
        private List<SpecialOrderCustomer> specialOrderCustomers;
        private readonly string secureConn;
        private readonly string updConn;
        private readonly string DbKey;

        private readonly string URLRH;
        private  ITransaction _transaction;

        private Color buttonBackColor = Color.FromArgb(233, 229, 245);
        private Color buttonHoverColor = Color.FromArgb(173, 150, 223);
        private Font normalFont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
        private Font boldFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
        private IContainer components;
        private ListView listView;

        public SpecialOrderCustomerView(List<SpecialOrderCustomer> specialOrderCustomers, ITransaction transaction, IPOSMainWindow posMainWindow)
        {
            this.specialOrderCustomers = specialOrderCustomers;
            this._transaction = transaction;
            InitializeComponent();
            foreach (SpecialOrderCustomer customer in specialOrderCustomers)
            {
                this.listView.Items.Add(customer.FirstName + " " + customer.LastName);
            }

            // Highlights the first customer; on an empty list nothing happens.
            SelectRow(0);
        }

        private void OnKeyDown(object sender, EventArgs e)
        {
            // KeyPreview lets the form see keys before the list does. Only the four handled keys
            // are marked Handled; any other key returns early and reaches the list unchanged.
            switch (((KeyEventArgs)e).KeyCode)
            {
                case Keys.Up:
                    // SelectRow ignores moves before the first or past the last row, so the
                    // selection stops at either end.
                    SelectRow(currentRowIndex - 1);
                    break;
                case Keys.Down:
                    SelectRow(currentRowIndex + 1);
                    break;
                case Keys.Enter:
                    AddSpecialOrder();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return;
            }

            ((KeyEventArgs)e).Handled = true;
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            // A click on empty space below the items finds no item and does nothing.
            ListViewItem item = this.listView.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                SelectRow(item.Index);
                AddSpecialOrder();
            }
        }

        private void SelectRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.listView.Items.Count)
            {
                return;
            }

            currentRowIndex = rowIndex;
            this.listView.Items[rowIndex].Selected = true;
            foreach (ListViewItem item in this.listView.Items)
            {
                // Every item is repainted, so only the selected one keeps the hover color and the
                // bold font.
                item.BackColor = item.Selected ? buttonHoverColor : buttonBackColor;
                item.Font = item.Selected ? boldFont : normalFont;
            }
        }

        /// <summary>
        /// Adds the chosen customer's special order products to the transaction and remembers the special order.
        /// </summary>
        private void AddSpecialOrder()
        {
            try
            {
                new ExtendedPropertyHandler().AddItemsToOrderBySpecialOrderGuid(_transaction, specialOrderCustomers[currentRowIndex].SpecialOrderGuid);
                Close();
            }
            catch (Exception ex)
            {
                Logger.Log("Special order products: " + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.listView = new System.Windows.Forms.ListView();
            var btnClose = new Button();
            this.SuspendLayout();
            this.listView.Dock = DockStyle.Fill;
            this.listView.View = View.List;
            this.listView.MultiSelect = false;
            this.listView.HideSelection = false;
            this.listView.Font = normalFont;
            this.listView.MouseClick += this.OnMouseClick;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 40;
            btnClose.Text = "Close";
            btnClose.BackColor = buttonBackColor;
            btnClose.Font = normalFont;
            btnClose.Click += this.btnClose_Click;
            this.Controls.Add(this.listView);
            this.Controls.Add(btnClose);
            this.ClientSize = new Size(420, 360);
            this.KeyPreview = true;
            this.KeyDown += this.OnKeyDown;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Special Order Customers";
            this.ResumeLayout(false);
        }
    }
}
