using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Условие, связанное с входным каналом.
    /// </summary>
    [Serializable]
    internal class CnlCondition
    {
        /// <summary>
        /// Получить номер входного канала, с которым связано условие.
        /// </summary>
        public int CnlNum { get; set; }

        /// <summary>
        /// Получить условие, накладываемое на данные входного канала.
        /// </summary>
        public Condition CnlValCond { get; } = new Condition();


        /// <summary>
        /// Загрузить конфигурацию из XML-узла.
        /// </summary>
        public void LoadFromXml(XmlNode xmlNode)
        {
            // CnlNum is read through the helper without a fallback, so a missing element gives
            // whatever default the helper returns.
            ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
            CnlNum = xmlNode.GetChildAsInt("CnlNum");

            // A missing CnlValCond element leaves the condition at the defaults set by Condition's
            // constructor.
            if (xmlNode.SelectSingleNode("CnlValCond") is XmlElement cnlValCondElem)
                CnlValCond.LoadFromXml(cnlValCondElem);
        }

        /// <summary>
        /// Сохранить конфигурацию в XML-элементе.
        /// </summary>
        public void SaveToXml(XmlElement xmlElem)
        {
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            xmlElem.AppendElem("CnlNum", CnlNum);
            // The condition is written into its own child element so LoadFromXml can find it by
            // name again.
            CnlValCond.SaveToXml(xmlElem.AppendElem("CnlValCond"));
        }
    }
}
