using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Threading;
using SRDAL.ConnectionHelper;
using Xunit;

// Windows Forms under Mono must not run on two threads at once: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CynoTro.Tests
{
    /// <summary>
    /// Shared test set-up: the database settings of the program's App.config (the MariaDB that
    /// .ci/run and the README start), and running code on an STA thread as the program's UI does.
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>Points the DAL at the program's configured database. Read from the section itself: under Mono
        /// the test host has no entry assembly, so Settings.Default would give the built-in defaults.</summary>
        public static void UseProgramDatabase()
        {
            ClientSettingsSection s = (ClientSettingsSection)ConfigurationManager.GetSection("userSettings/CynoTro.Properties.Settings");
            Func<string, string> get = name => s.Settings.Get(name).Value.ValueXml.InnerText;
            DALConnectionManager.ServerName = get("DBService");
            DALConnectionManager.DatabaseName = get("DBDatabase");
            DALConnectionManager.UserName = get("DBUser");
            DALConnectionManager.Password = get("DBPassword");
        }

        /// <summary>A value unique to this run, for names that must not clash with earlier runs.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static readonly BlockingCollection<Action> pUiQueue = new BlockingCollection<Action>();
        private static Thread pUiThread;

        /// <summary>
        /// Runs the action on the tests' one STA thread and rethrows what it threw. One thread for all
        /// tests: Mono delivers every BackgroundWorker completion to the thread that made the first
        /// control, so that thread must live on.
        /// </summary>
        public static void Sta(Action action)
        {
            Exception error = null;
            lock (pUiQueue)
            {
                if (pUiThread == null)
                {
                    pUiThread = new Thread(() => { foreach (Action a in pUiQueue.GetConsumingEnumerable()) a(); });
                    pUiThread.IsBackground = true;
                    pUiThread.SetApartmentState(ApartmentState.STA);
                    pUiThread.Start();
                }
            }
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                pUiQueue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception("UI thread failed: " + error.Message, error);
        }
    }
}
