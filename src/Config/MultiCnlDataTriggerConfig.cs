using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Конфигурация триггера процедуры на основе входных каналов с состоянием.
    /// </summary>
    [Serializable]
    internal class MultiCnlDataTriggerConfig : TriggerConfig, IStatefulTriggerConfig
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public MultiCnlDataTriggerConfig()
        {
            // All conditions are required by default; an empty Conditions list is allowed and is
            // saved as an empty Conditions element.
            RequireAll = true;
            Conditions = new List<CnlCondition>();
            Delay = 0;
            Repeat = 0;
            RepeatCnt = 0;
        }

        /// <inheritdoc/>
        public override bool SupportsSendKind { get { return true; } }

        /// <summary>
        /// Получить или установить признак необходимости выполнения всех условий.
        /// </summary>
        public bool RequireAll { get; set; }

        /// <summary>
        /// Получить условия по входным каналам.
        /// </summary>
        public List<CnlCondition> Conditions { get; }

        /// <summary>
        /// Получить или установить задержку выполнения процедуры, с.
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Получить или установить интервал продолжения удержания выполнения условия, с.
        /// </summary>
        public int Repeat { get; set; }

        /// <summary>
        /// Получить или установить количество повторов.
        /// </summary>
        public int RepeatCnt { get; set; }


        /// <inheritdoc/>
        public override void LoadFromXml(XmlElement xmlElem)
        {
            base.LoadFromXml(xmlElem);
            XmlNode? triggerPropsNode = xmlElem.SelectSingleNode("MultiCnlDataTriggerProps");

            if (triggerPropsNode != null)
            {
                // RequireAll keeps its current value when the element is missing.
                RequireAll = triggerPropsNode.GetChildAsBool("RequireAll", RequireAll);

                // Conditions are appended to the existing list, so loading twice into the same
                // object doubles them.
                if (triggerPropsNode.SelectSingleNode("Conditions") is XmlNode conditionsNode)
                {
                    foreach (XmlNode cndNode in conditionsNode.SelectNodes("CnlCondition")!)
                    {
                        CnlCondition cnlCondition = new();
                        cnlCondition.LoadFromXml(cndNode);
                        Conditions.Add(cnlCondition);
                    }
                }

                // Delay, Repeat and RepeatCnt are in seconds or counts, and fall back to 0 when
                // their elements are missing.
                Delay = triggerPropsNode.GetChildAsInt("Delay", 0);
                Repeat = triggerPropsNode.GetChildAsInt("Repeat", 0);
                RepeatCnt = triggerPropsNode.GetChildAsInt("RepeatCnt", 0);
            }
        }

        /// <inheritdoc/>
        public override void SaveToXml(XmlElement xmlElem)
        {
            // Trigger properties are written before the base class data, so
            // MultiCnlDataTriggerProps comes first under the trigger element.
            ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
            XmlElement triggerPropsElem = xmlElem.AppendElem("MultiCnlDataTriggerProps");
            triggerPropsElem.AppendElem("RequireAll", RequireAll);

            XmlElement conditionsElem = triggerPropsElem.AppendElem("Conditions");

            foreach (CnlCondition cnlCondition in Conditions)
            {
                cnlCondition.SaveToXml(conditionsElem.AppendElem("CnlCondition"));
            }

            triggerPropsElem.AppendElem("Delay", Delay);
            triggerPropsElem.AppendElem("Repeat", Repeat);
            triggerPropsElem.AppendElem("RepeatCnt", RepeatCnt);
            base.SaveToXml(xmlElem);
        }
    }
}
