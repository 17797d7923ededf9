using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Конфигурация триггера процедуры на изменение входного канала.
    /// </summary>
    [Serializable]
    internal class CnlDataChangeTriggerConfig : TriggerConfig
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CnlDataChangeTriggerConfig()
        {
            // Zero channel number and zero rate are the values kept when no
            // CnlDataChangeTriggerProps element is present.
            CnlNum = 0;
            MaxRate = 0;
        }

        /// <inheritdoc/>
        public override bool SupportsCopyCnlData { get { return true; } }

        /// <inheritdoc/>
        public override bool SupportsCopyCmdVal { get { return true; } }

        /// <summary>
        /// Получить или установить номер входного канала, проверяемого условием.
        /// </summary>
        public int CnlNum { get; set; }

        /// <summary>
        /// Получить или установить максимальную скорость изменения входного канала, ед./с.
        /// </summary>
        public int MaxRate { get; set; }


        /// <inheritdoc/>
        public override void LoadFromXml(XmlElement xmlElem)
        {
            base.LoadFromXml(xmlElem);
            XmlNode? triggerPropsNode = xmlElem.SelectSingleNode("CnlDataChangeTriggerProps");

            if (triggerPropsNode != null)
            {
                // Missing elements give the helper's default rather than the constructor's values.
                CnlNum = triggerPropsNode.GetChildAsInt("CnlNum");
                MaxRate = triggerPropsNode.GetChildAsInt("MaxRate");
            }
        }

        /// <inheritdoc/>
        public override void SaveToXml(XmlElement xmlElem)
        {
            // Trigger properties are written first, then the base class appends its own elements.
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            XmlElement triggerPropsElem = xmlElem.AppendElem("CnlDataChangeTriggerProps");
            triggerPropsElem.AppendElem("CnlNum", CnlNum);
            triggerPropsElem.AppendElem("MaxRate", MaxRate);
            base.SaveToXml(xmlElem);
        }
    }
}
