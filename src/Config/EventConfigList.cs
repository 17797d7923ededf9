/*
 * Holds event configurations as a list that also acts as a tree node, with the list itself as its
 * children. LoadFromXml creates one EventConfig per Event child element in document order, and
 * SaveToXml writes one Event element per item in list order. The Parent backing field is not
 * serialized.
 */
using Scada.Config;
using System.Collections;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Список конфигурациий событий.
    /// </summary>
    [Serializable]
    internal class EventConfigList : List<EventConfig>, ITreeNode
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

            foreach (XmlElement eventElem in xmlNode.SelectNodes("Event")!)
            {
                // The new item is linked to this list as Parent before it loads.
                EventConfig eventConfig = new()
                {
                    Parent = this
                };
                eventConfig.LoadFromXml(eventElem);
                // Appending means a second load adds to the events already present instead of
                // replacing them.
                Add(eventConfig);
            }
        }

        /// <summary>
        /// Сохранить конфигурацию в XML-элементе.
        /// </summary>
        public void SaveToXml(XmlElement xmlElem)
        {
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));

            foreach (EventConfig eventConfig in this)
            {
                eventConfig.SaveToXml(xmlElem.AppendElem("Event"));
            }
        }
    }
}
