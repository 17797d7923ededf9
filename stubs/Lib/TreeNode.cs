// Stand-in for the host's common library (namespace Scada): the configuration tree model, module
// configuration files and application directories.
using System.Collections;

namespace Scada
{
    /// <summary>
    /// Represents a node of a configuration tree.
    /// </summary>
    public interface ITreeNode
    {
        /// <summary>
        /// Gets or sets the parent node.
        /// </summary>
        ITreeNode Parent { get; set; }

        /// <summary>
        /// Gets the child nodes, or null for a leaf.
        /// </summary>
        IList Children { get; }
    }

    /// <summary>
    /// Provides extensions for configuration tree nodes.
    /// </summary>
    public static class TreeNodeExtensions
    {
        /// <summary>
        /// Sets the parent links of all descendants again, for example after deep cloning.
        /// </summary>
        public static void RestoreHierarchy(this ITreeNode treeNode)
        {
            if (treeNode?.Children is IList children)
            {
                foreach (object child in children)
                {
                    if (child is ITreeNode childNode)
                    {
                        childNode.Parent = treeNode;
                        childNode.RestoreHierarchy();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Represents the base class of a module configuration stored in a file.
    /// </summary>
    [Serializable]
    public abstract class ModuleConfigBase
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        protected ModuleConfigBase()
        {
            SetToDefault();
        }

        /// <summary>
        /// Sets the configuration to default.
        /// </summary>
        protected abstract void SetToDefault();

        /// <summary>
        /// Reads the configuration from the reader.
        /// </summary>
        protected abstract void Load(TextReader reader);

        /// <summary>
        /// Writes the configuration into the writer.
        /// </summary>
        protected abstract void Save(TextWriter writer);

        /// <summary>
        /// Loads the configuration from the file.
        /// </summary>
        public bool Load(string fileName, out string errMsg)
        {
            try
            {
                SetToDefault();
                using StreamReader reader = new(fileName);
                Load(reader);
                errMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "Error loading configuration from " + fileName + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves the configuration to the file.
        /// </summary>
        public bool Save(string fileName, out string errMsg)
        {
            try
            {
                using StreamWriter writer = new(fileName);
                Save(writer);
                errMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "Error saving configuration to " + fileName + ": " + ex.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// Represents the directories of an application instance.
    /// </summary>
    public class AppDirs
    {
        /// <summary>
        /// Initializes the directories of the specified instance folder.
        /// </summary>
        public AppDirs(string instanceDir)
        {
            ConfigDir = Path.Combine(instanceDir, "Config");
            LangDir = Path.Combine(instanceDir, "Lang");
        }

        /// <summary>
        /// Gets the configuration directory.
        /// </summary>
        public string ConfigDir { get; }

        /// <summary>
        /// Gets the language files directory.
        /// </summary>
        public string LangDir { get; }
    }
}
