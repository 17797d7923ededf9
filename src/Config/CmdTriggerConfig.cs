using Scada.Data.Entities;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Конфигурация триггера процедуры на поступление команды по каналу.
    /// </summary>
    [Serializable]
    internal class CmdTriggerConfig : TriggerConfig
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CmdTriggerConfig()
        {
            // Defaults apply whenever the XML has no CmdTriggerProps element, because LoadFromXml
            // then leaves every property unchanged.
            CnlNum = 1;
            ChkCmdVal = false;
            CmdVal = 0;
            CmdDataCompareOper = StrCompareOperator.None;
            CmdDataStr = "";
            TransmitCmd = false;
        }

        /// <inheritdoc/>
        public override bool SupportsCopyCnlData { get { return true; } }

        /// <inheritdoc/>
        public override bool SupportsCopyCmdVal { get { return true; } }

        /// <summary>
        /// Получить или установить номер входного канала, по которому ожидается команда.
        /// </summary>
        public int CnlNum { get; set; }

        /// <summary>
        /// Получить или установить признак проверки значения команды.
        /// </summary>
        public bool ChkCmdVal { get; set; }

        /// <summary>
        /// Получить или установить числовой аргумент для сравнения с командой.
        /// </summary>
        public double CmdVal { get; set; }

        /// <summary>
        /// Получить или установить операцию сравнения строкового аргумента с командой.
        /// </summary>
        public StrCompareOperator CmdDataCompareOper { get; set; }

        /// <summary>
        /// Получить или установить строковый аргумент для сравнения с командой.
        /// </summary>
        public string CmdDataStr { get; set; }

        /// <summary>
        /// Получить или установить признак передачи команды в канал выполнения команд после запуска процедуры.
        /// </summary>
        public bool TransmitCmd { get; set; }

        /// <inheritdoc/>
        public override void LoadFromXml(XmlElement xmlElem)
        {
            base.LoadFromXml(xmlElem);
            XmlNode? triggerPropsNode = xmlElem.SelectSingleNode("CmdTriggerProps");

            if (triggerPropsNode != null)
            {
                // CnlNum keeps its current value when the element is missing, while the other
                // fields fall back to the helper's own defaults.
                CnlNum = triggerPropsNode.GetChildAsInt("CnlNum", CnlNum);
                ChkCmdVal = triggerPropsNode.GetChildAsBool("ChkCmdVal");
                CmdVal = triggerPropsNode.GetChildAsDouble("CmdVal");
                // An unknown or missing operator name gives None.
                CmdDataCompareOper = triggerPropsNode.GetChildAsEnum("CmdDataCompareOper", StrCompareOperator.None);
                CmdDataStr = triggerPropsNode.GetChildAsString("CmdDataStr");
                TransmitCmd = triggerPropsNode.GetChildAsBool("TransmitCmd");
            }
        }

        /// <inheritdoc/>
        public override void SaveToXml(XmlElement xmlElem)
        {
            // The trigger's own element is appended before the base class writes its part, so
            // CmdTriggerProps comes first under the trigger element.
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            XmlElement triggerPropsElem = xmlElem.AppendElem("CmdTriggerProps");
            triggerPropsElem.AppendElem("CnlNum", CnlNum);
            triggerPropsElem.AppendElem("ChkCmdVal", ChkCmdVal);
            triggerPropsElem.AppendElem("CmdVal", CmdVal);
            triggerPropsElem.AppendElem("CmdDataCompareOper", CmdDataCompareOper);
            triggerPropsElem.AppendElem("CmdDataStr", CmdDataStr);
            triggerPropsElem.AppendElem("TransmitCmd", TransmitCmd);
            base.SaveToXml(xmlElem);
        }
    }
}
