using System.Collections;
using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents the group configuration of trigger configurations.
/// <para>Represents the configuration of the trigger group.</para>
/// </summary>
[Serializable]
internal class TriggerGroupConfig : ITreeNode
{
    /// <summary>
    /// Gets or sets the parent configuration.
    /// <para>Gets or sets the parent configuration.</para>
    /// </summary>
    [NonSerialized]
    ModuleConfig parentConfig;


    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Initializes a new instance of the class.</para>
    /// </summary>
    public TriggerGroupConfig()
    {
        Active = true;
        Name = "";
        Triggers = [];
        // Parent stays null until the group is attached. ModuleConfig.Load sets it before reading
        // the group.
        Parent = null;
    }


    /// <summary>
    /// Gets or sets a value indicating whether the group is active.
    /// <para>Gets or sets a value indicating whether the group is active.</para>
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets the name of the group.
    /// <para>Gets or sets the name of the group.</para>
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets a list of trigger configurations.
    /// <para>Gets a list of trigger configurations.</para>
    /// </summary>
    public List<TriggerConfig> Triggers { get; }

    /// <summary>
    /// Gets or sets the parent node in the configuration tree.
    /// <para>Gets or sets the parent node in the configuration tree.</para>
    /// </summary>
    public ITreeNode Parent
    {
        get
        {
            return parentConfig;
        }
        set
        {
            // Only a ModuleConfig or null is accepted. Any other node throws InvalidCastException.
            parentConfig = value == null ? null : (ModuleConfig)value;
        }
    }

    /// <summary>
    /// Gets child nodes in the configuration tree.
    /// <para>Gets child nodes in the configuration tree.</para>
    /// </summary>
    public IList Children
    {
        get
        {
            // The live list is returned, so tree edits change Triggers directly.
            return Triggers;
        }
    }


    /// <summary>
    /// Reads the configuration from an XML element.
    /// <para>Reads the configuration from an XML element.</para>
    /// </summary>
    public void LoadFromXml(XmlElement xmlElem, ref int maxTriggerID)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        Active = ScadaUtils.GetAttrAsBool(xmlElem, "active");
        Name = ScadaUtils.GetAttrAsString(xmlElem, "name");
        // IDs are checked for uniqueness only within this group, so the same ID in two groups is
        // kept in both.
        HashSet<int> triggerIDSet = [];

        foreach (XmlElement triggerElem in xmlElem.SelectNodes("Trigger"))
        {
            TriggerConfig trigger = null;

            // The type attribute is matched case-insensitively against TypeName values. An unknown
            // type leaves trigger null, and the element is skipped.
            switch (ScadaUtils.GetAttrAsString(triggerElem, "type").ToLowerInvariant())
            {
                case "cnldatatrigger":
                    trigger = new CnlDataTriggerConfig();
                    break;
                case "multicnldatatrigger":
                    trigger = new MultiCnlDataTriggerConfig();
                    break;
                case "cnldatachangetrigger":
                    trigger = new CnlDataChangeTriggerConfig();
                    break;
                case "evtrigger":
                    trigger = new EvTriggerConfig();
                    break;
                case "timetrigger":
                    trigger = new TimeTriggerConfig();
                    break;
                case "cmdtrigger":
                    trigger = new CmdTriggerConfig();
                    break;
            }

            if (trigger != null)
            {
                trigger.Parent = this;
                trigger.LoadFromXml(triggerElem);

                // Triggers with an ID of 0 or less, or with an ID already seen, are dropped, so
                // the first occurrence wins. For example, IDs 4, 4, 0, 9 keep the first 4 and the
                // 9.
                if (trigger.ID > 0 && triggerIDSet.Add(trigger.ID))
                {
                    Triggers.Add(trigger);
                    // maxTriggerID only rises, so it carries the highest ID across all groups.
                    if (maxTriggerID < trigger.ID)
                        maxTriggerID = trigger.ID;
                }
            }
        }
    }

    /// <summary>
    /// Writes the configuration into an XML element.
    /// <para>Writes the configuration into an XML element.</para>
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        ScadaUtils.SetAttribute(xmlElem, "active", Active);
        xmlElem.SetAttribute("name", Name);

        // Every trigger is written as it is. The ID filter applies only when loading.
        foreach (TriggerConfig trigger in Triggers)
        {
            XmlElement triggerElem = ScadaUtils.AppendElem(xmlElem, "Trigger");
            trigger.SaveToXml(triggerElem);
        }
    }
}
