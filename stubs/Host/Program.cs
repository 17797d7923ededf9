// Stand-in for the host program: it loads the configuration database of an instance, hands it to the
// module view as the host does, and opens the module's configuration window. It registers nothing.
using Scada;
using Scada.Config;
using Scada.Server.Modules.ModAutoControl.View;

namespace Scada.Host
{
    internal static class Program
    {
        /// <summary>
        /// Starts the host with the instance folder given as the argument, or the current folder.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string instanceDir = Path.GetFullPath(args.Length > 0 ? args[0] : ".");

            ModAutoControlView moduleView = new()
            {
                ConfigDataset = ConfigDatasetReader.Load(Path.Combine(instanceDir, "BaseXML")),
                AppDirs = new AppDirs(instanceDir)
            };

            moduleView.LoadDictionaries();
            Console.WriteLine(moduleView.Name);
            Console.WriteLine(moduleView.Descr);

            if (moduleView.RequireRegistration)
                Console.WriteLine("The module requires registration under the product code " + moduleView.ProductCode + ".");

            if (moduleView.CanShowProperties)
                Console.WriteLine("Properties changed: " + moduleView.ShowProperties());
        }
    }
}
