/*
 * Runs a plug-in outside the POS. It builds a transaction, a main window and a view model,
 * registers them in a service provider and composes the assembly at args[0] against that provider.
 * It then turns each console line into a call on the transaction or the window, until a close
 * command or the end of input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using RetailHero.POS.Core.Services;
using RetailHero.POS.Core.Shared.Contracts.Extensions;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.ViewModels;
using RetailHero.POS.Core.Shared.Contracts.Views;
using RetailHero.POS.Core.Shared.Enumerations;

namespace Example
{
    // Plays the POS: registers its services, composes the plug-in from its built assembly and raises host events
    // from the commands read on standard input.
    static class Program
    {
        static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());
            var transaction = new Transaction();
            var mainWindow = new POSMainWindow { CashierID = 1, CashierName = "Example Cashier", SessionKey = Guid.NewGuid().ToString() };
            var serviceProvider = new ServiceProvider();
            serviceProvider.RegisterService<ITransaction>(transaction);
            serviceProvider.RegisterService<ITransactionViewModel>(new TransactionViewModel());
            serviceProvider.RegisterService<IPOSMainWindow>(mainWindow);

            // The services are registered above, before composing, so the provider passed to
            // Compose already holds them. args[0] must be present, or indexing throws
            // IndexOutOfRangeException.
            CompositionContainer container = ExtensionLoader.Compose(Assembly.LoadFrom(args[0]), serviceProvider);
            foreach (Lazy<ICustomExtension, IDictionary<string, object>> extension in container.GetExports<ICustomExtension, IDictionary<string, object>>())
            {
                // Reading Value creates the lazy export. Metadata must contain a Name key, or the
                // dictionary indexer throws.
                Console.WriteLine("Loaded " + extension.Metadata["Name"] + ": " + extension.Value.GetType().FullName);
            }

            Console.WriteLine("Commands: scan ITEMID [QUANTITY] | lot BARCODE | delete | order ORDERID | total | void | complete | press BUTTON | close");
            string line;
            // ReadLine returns null at the end of input, which ends the loop and returns from Main
            // without calling Close.
            while ((line = Console.ReadLine()) != null)
            {
                // The count of 2 keeps everything after the first space as one argument: "scan 12
                // 3" gives the command "scan" and the argument "12 3". A blank line gives one
                // empty word, which matches no case and is skipped, as is any unknown command.
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                string argument = words.Length > 1 ? words[1] : string.Empty;
                switch (words[0])
                {
                    case "scan":
                        string[] numbers = argument.Split(' ');
                        // Quantity defaults to 1 when only an item ID is given, so "scan 12" calls
                        // ScanItem(12, 1). Non-numeric text makes Parse throw FormatException.
                        transaction.ScanItem(int.Parse(numbers[0]), numbers.Length > 1 ? double.Parse(numbers[1]) : 1);
                        Console.WriteLine(mainWindow.PromptMessage ?? "Item added");
                        break;
                    case "lot":
                        Console.WriteLine(mainWindow.EnterPromptText(argument) ? "Prompt closed" : "Prompt stays open: " + mainWindow.PromptMessage);
                        break;
                    case "delete":
                        // Removes the item that is last in Items, so at least one item must be in
                        // the transaction.
                        transaction.DeleteItem(transaction.Items.Last());
                        break;
                    case "order":
                        transaction.Order = new Order { ID = int.Parse(argument) };
                        break;
                    case "total":
                        transaction.CalculateTotal();
                        break;
                    case "void":
                        // Type is set before the total is calculated, so the calculation runs on a
                        // void transaction.
                        transaction.Type = TransactionType.Void;
                        transaction.CalculateTotal();
                        break;
                    case "complete":
                        transaction.CompleteStats();
                        break;
                    case "press":
                        mainWindow.PressTaskButton(argument);
                        break;
                    case "close":
                        mainWindow.Close();
                        return;
                }
            }
        }
    }
}
