/*
 * Holds command configurations as a list that is also a tree node whose children are the list
 * itself. LoadFromXml turns each Command child element into a CommandConfig in document order, and
 * SaveToXml writes one Command element per item in list order. The Parent backing field is
 * excluded from serialization.
 */
using Scada.Config;
using System.Collections;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Список конфигураций команд.
    /// </summary>
    [Serializable]
    internal class CommandConfigList : List<CommandConfig>, ITreeNode
    {
        /// <inheritdoc/>
        [field: NonSerialized]
        public ITreeNode? Parent { get; set; }

        /// <inheritdoc/>
        public IList Children => this;


        /// <summary>
        /// Загрузить конфигурацию из XML-узла.
        /// </summary>
        public void LoadFromXml(XmlNode xmlNode)
        {
            ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));

            foreach (XmlElement commandElem in xmlNode.SelectNodes("Command")!)
            {
                // Each item gets this list as its Parent before its LoadFromXml runs.
                CommandConfig commandConfig = new()
                {
                    Parent = this
                };
                commandConfig.LoadFromXml(commandElem);
                // Items are appended, so loading into a non-empty list keeps the commands already
                // in it.
                Add(commandConfig);
            }
        }

        /// <summary>
        /// Сохранить конфигурацию в XML-элементе.
        /// </summary>
        public void SaveToXml(XmlElement xmlElem)
        {
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));

            foreach (CommandConfig commandConfig in this)
            {
                commandConfig.SaveToXml(xmlElem.AppendElem("Command"));
            }
        }
    }
}
