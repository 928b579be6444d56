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
            
        }

        private void OnKeyDown(object sender, EventArgs e)
        {
           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
          
        }

        protected override void Dispose(bool disposing)
        {

        }

        private void InitializeComponent()
        {
            this.listView = new System.Windows.Forms.ListView();
            this.SuspendLayout();
        }
    }
}
