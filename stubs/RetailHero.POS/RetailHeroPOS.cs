// Stand-in for the RMH POS, the host program that loads the plug-in (not on this machine): the RetailHero.POS
// types that the plug-in calls, kept in memory, and what the example needs to play the host (scan, delete,
// total, complete, task buttons, prompt, closing).
namespace RetailHero.POS.Core.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using System.Reflection;

    public class ServiceProvider
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void RegisterService<T>(T service) => services[typeof(T)] = service;

        public T GetService<T>() => (T)services[typeof(T)];
    }

    public static class ExtensionLoader
    {
        /// <summary>
        /// Composes the extensions of a plug-in assembly with the host's services, as the POS loads them.
        /// Only exported types are catalogued: the WPF views cannot load under Mono.
        /// </summary>
        public static CompositionContainer Compose(Assembly plugin, ServiceProvider serviceProvider)
        {
            Type[] types;
            try
            {
                types = plugin.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }

            var container = new CompositionContainer(new TypeCatalog(types.Where(type => type != null && type.IsDefined(typeof(ExportAttribute), false))));
            container.ComposeExportedValue(serviceProvider);
            return container;
        }
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.Extensions
{
    public interface ICustomExtension
    {
    }
}

namespace RetailHero.POS.Core.Shared.MetaData
{
    using System;
    using System.ComponentModel.Composition;

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensionMetadataAttribute : Attribute
    {
        public ExtensionMetadataAttribute(string name, string description, string vendor, string id, int major, int minor, int build)
        {
            Name = name;
            Description = description;
            Vendor = vendor;
            Id = id;
            Version = major + "." + minor + "." + build;
        }

        public string Name { get; }
        public string Description { get; }
        public string Vendor { get; }
        public string Id { get; }
        public string Version { get; }
    }
}

namespace RetailHero.POS.Core.Shared.Enumerations
{
    public enum TransactionType
    {
        Sale,
        Void
    }
}

namespace RetailHero.POS.Core.Shared.Helpers.Log
{
    using System.Diagnostics;

    public static class LogHelper
    {
        public static void Write(string message) => Trace.WriteLine(message, "RetailHero.POS");
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RetailHero.POS.Core.Shared.Enumerations;

    public interface ITransactionItem
    {
        int EntryKey { get; }
        int ItemID { get; }
        double Quantity { get; }
        string Comment { get; set; }
    }

    public interface IOrder
    {
        int ID { get; }
    }

    public interface ITransaction
    {
        TransactionType Type { get; }
        IOrder Order { get; }
        IList<ITransactionItem> Items { get; }
        void AddItem(int itemID, double quantity, decimal price);
        event Action<ITransactionItem, EventArgs> ItemScanned;
        event Action<ITransactionItem, EventArgs> ItemDeleted;
        event Action<IOrder, EventArgs> TotalCalculated;
        event Action<EventArgs> StatsCompleted;
    }

    public class TransactionItem : ITransactionItem
    {
        public int EntryKey { get; set; }
        public int ItemID { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public string Comment { get; set; }
    }

    public class Order : IOrder
    {
        public int ID { get; set; }
    }

    public class Transaction : ITransaction
    {
        private int lastEntryKey;

        public TransactionType Type { get; set; }
        public IOrder Order { get; set; } = new Order();
        public IList<ITransactionItem> Items { get; } = new List<ITransactionItem>();
        public event Action<ITransactionItem, EventArgs> ItemScanned;
        public event Action<ITransactionItem, EventArgs> ItemDeleted;
        public event Action<IOrder, EventArgs> TotalCalculated;
        public event Action<EventArgs> StatsCompleted;

        public void AddItem(int itemID, double quantity, decimal price) =>
            Items.Add(new TransactionItem { EntryKey = ++lastEntryKey, ItemID = itemID, Quantity = quantity, Price = price });

        public ITransactionItem ScanItem(int itemID, double quantity)
        {
            AddItem(itemID, quantity, 0);
            ItemScanned?.Invoke(Items.Last(), EventArgs.Empty);
            return Items.Last();
        }

        public void DeleteItem(ITransactionItem item)
        {
            Items.Remove(item);
            ItemDeleted?.Invoke(item, EventArgs.Empty);
        }

        public void CalculateTotal() => TotalCalculated?.Invoke(Order, EventArgs.Empty);

        public void CompleteStats() => StatsCompleted?.Invoke(EventArgs.Empty);
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.ViewModels
{
    public interface ITransactionViewModel
    {
    }

    public class TransactionViewModel : ITransactionViewModel
    {
    }
}

namespace RetailHero.POS.Core.Shared.Contracts.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public interface IPOSMainWindow
    {
        int CashierID { get; }
        string CashierName { get; }
        string SessionKey { get; }
        void AddTaskButton(string caption, EventHandler click);
        void ShowPrompt(string message, Action<string, CancelEventArgs> closing);
        event Action Closing;
    }

    public class POSMainWindow : IPOSMainWindow
    {
        private readonly Dictionary<string, EventHandler> taskButtons = new Dictionary<string, EventHandler>();
        private Action<string, CancelEventArgs> promptClosing;

        public int CashierID { get; set; }
        public string CashierName { get; set; }
        public string SessionKey { get; set; }
        public string PromptMessage { get; private set; }
        public event Action Closing;

        public void AddTaskButton(string caption, EventHandler click) => taskButtons[caption] = click;

        public void PressTaskButton(string caption) => taskButtons[caption](this, EventArgs.Empty);

        public void ShowPrompt(string message, Action<string, CancelEventArgs> closing)
        {
            PromptMessage = message;
            promptClosing = closing;
        }

        /// <summary>Enters text in the open prompt; the prompt stays open when its closing is cancelled.</summary>
        public bool EnterPromptText(string text)
        {
            var e = new CancelEventArgs();
            promptClosing?.Invoke(text, e);
            if (!e.Cancel)
            {
                PromptMessage = null;
                promptClosing = null;
            }
            return !e.Cancel;
        }

        public void Close() => Closing?.Invoke();
    }
}
