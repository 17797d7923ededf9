// Stand-in for the host's module interface (namespace Scada.Server.Modules): the base class of the
// user interface of a server module.
using Scada.Data.Models;

namespace Scada.Server.Modules
{
    /// <summary>
    /// Represents the base class of a module's user interface that the host loads.
    /// </summary>
    public abstract class ModuleView
    {
        /// <summary>
        /// Gets the module name.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Gets the module description.
        /// </summary>
        public abstract string Descr { get; }

        /// <summary>
        /// Gets or sets the configuration database, handed in by the host.
        /// </summary>
        public ConfigDataset ConfigDataset { get; set; }

        /// <summary>
        /// Gets or sets the application directories, handed in by the host.
        /// </summary>
        public AppDirs AppDirs { get; set; }

        /// <summary>
        /// Gets a value indicating whether the module has a properties window.
        /// </summary>
        public bool CanShowProperties { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether the module must be registered to work.
        /// </summary>
        public bool RequireRegistration { get; protected set; }

        /// <summary>
        /// Gets the product code under which the module is registered.
        /// </summary>
        public string ProductCode { get; protected set; }

        /// <summary>
        /// Loads the module dictionaries.
        /// </summary>
        public virtual void LoadDictionaries()
        {
        }

        /// <summary>
        /// Shows the module properties, returning true if they were changed.
        /// </summary>
        public virtual bool ShowProperties() => false;
    }
}
