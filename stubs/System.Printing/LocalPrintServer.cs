/*
 * Stand-in for System.Printing.LocalPrintServer and PrintQueueException. The printers are the
 * folders under the directory named by the environment variable PRINTER_STANDIN_DIR, one folder
 * per printer name.
 */
using System;
using System.IO;

namespace System.Printing
{
    public class LocalPrintServer
    {
        /// <summary>
        /// Throws PrintQueueException when there is no folder for the printer.
        /// </summary>
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            string dir = Environment.GetEnvironmentVariable("PRINTER_STANDIN_DIR");
            if (string.IsNullOrEmpty(dir) || string.IsNullOrEmpty(printQueueName) || !Directory.Exists(Path.Combine(dir, printQueueName)))
            {
                throw new PrintQueueException("The print queue '" + printQueueName + "' does not exist.");
            }
            return new PrintQueue(Path.Combine(dir, printQueueName, "jobs"));
        }
    }

    public class PrintQueueException : Exception
    {
        public PrintQueueException(string message)
            : base(message)
        {
        }
    }
}
