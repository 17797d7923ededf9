using Scada.Data.Tables;
using System.Xml;
using static Scada.ScadaUtils;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents the trigger configuration that responds to events.
/// <para>Represents the configuration of the trigger that reacts to events.</para>
/// </summary>
[Serializable]
internal class EvTriggerConfig : TriggerConfig
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Initializes a new instance of the class.</para>
    /// </summary>
    public EvTriggerConfig()
    {
        // CnlFilter and CnlValCond have no setters, so LoadFromXml fills these instances in place
        // and they must exist before it runs.
        CnlFilter = new CnlFilter();
        ChkCnlVal = false;
        CnlValCond = new Condition();
        // An empty set means no status condition, since ChkCnlStat is true only when the set has
        // members.
        CnlStatSet = [];
        ChkSeverity = false;
        MinSeverity = 0;
        MaxSeverity = 0;
        TextCompareOper = StrCompareOperator.None;
        Text = "";
    }


    /// <summary>
    /// Gets a value indicating whether the trigger supports events.
    /// <para>Gets a value indicating whether the trigger supports events.</para>
    /// </summary>
    public override bool SupportsEvents => false;

    /// <summary>
    /// Gets a value indicating whether the trigger supports copying command parameters.
    /// <para>Gets a value indicating whether the trigger supports copying command parameters.</para>
    /// </summary>
    public override bool SupportsCopyCmdVal => true;

    /// <summary>
    /// Gets a value indicating whether a channel filter is specified.
    /// <para>Indicates whether the channel filter is specified.</para>
    /// </summary>
    public bool ChkCnlFilter => !CnlFilter.IsEmpty;

    /// <summary>
    /// Gets the filter for selecting event channels.
    /// <para>Gets the filter for selecting event channels.</para>
    /// </summary>
    public CnlFilter CnlFilter { get; }

    /// <summary>
    /// Gets or sets a value indicating whether a channel value condition is specified.
    /// <para>Gets or sets a value indicating whether the value condition of the channel is specified.</para>
    /// </summary>
    public bool ChkCnlVal { get; set; }

    /// <summary>
    /// Gets the channel value condition.
    /// <para>Gets the channel's value condition.</para>
    /// </summary>
    public Condition CnlValCond { get; }


    /// <summary>
    /// Gets a value indicating whether the channel state mask is specified.
    /// <para>Indicates whether the channel's status mask is specified.</para>
    /// </summary>
    public bool ChkCnlStat => CnlStatSet.Count > 0;

    /// <summary>
    /// Gets the set of channel statuses.
    /// <para>Gets the set of channel statuses.</para>
    /// </summary>
    public HashSet<int> CnlStatSet { get; }

    /// <summary>
    /// Gets or sets a value indicating whether the event severity range is specified.
    /// <para>Gets or sets a value indicating whether the event's severity range is specified.</para>
    /// </summary>
    public bool ChkSeverity { get; set; }

    /// <summary>
    /// Gets or sets the minimum event severity.
    /// <para>Gets or sets the minimum event severity.</para>
    /// </summary>
    public int MinSeverity { get; set; }

    /// <summary>
    /// Gets or sets the maximum event severity.
    /// <para>Gets or sets the maximum event severity.</para>
    /// </summary>
    public int MaxSeverity { get; set; }

    /// <summary>
    /// Gets or sets the comparison operator for the text.
    /// <para>Gets or sets the comparison operator for the text.</para>
    /// </summary>
    public StrCompareOperator TextCompareOper { get; set; }

    /// <summary>
    /// Gets or sets the comparable text.
    /// <para>Gets or sets the text to compare with.</para>
    /// </summary>
    public string Text { get; set; }


    /// <summary>
    /// Reads the configuration from an XML element.
    /// <para>Reads the configuration from an XML element.</para>
    /// </summary>
    public override void LoadFromXml(XmlElement xmlElem)
    {
        // The base reads the id, active and name attributes and the commands. Events are skipped
        // because SupportsEvents is false here.
        base.LoadFromXml(xmlElem);

        XmlNode evTrProps = xmlElem.SelectSingleNode("EvTriggerProps");

        // Without EvTriggerProps every condition keeps its constructor default.
        if (evTrProps != null)
        {
            XmlNode cnlFilterNode = evTrProps.SelectSingleNode("CnlFilter");
            // Older files keep the filter fields directly under EvTriggerProps rather than in a
            // CnlFilter child, so that layout is read as a fallback.
            if (cnlFilterNode != null)
            {
                CnlFilter.LoadFromXml(cnlFilterNode);
            }
            else
            {
                CnlFilter.LoadFromOldXml(evTrProps);
            }

            // The older ChkNewCnlVal value is passed as the default, so it applies only when
            // ChkCnlVal is absent.
            ChkCnlVal = GetChildAsBool(evTrProps, "ChkCnlVal", GetChildAsBool(evTrProps, "ChkNewCnlVal"));

            XmlNode valCndNode = evTrProps.SelectSingleNode("CnlValCond") ??
                evTrProps.SelectSingleNode("NewCnlValCond"); // backward compatibility

            if (valCndNode != null)
                CnlValCond.LoadFromXml(valCndNode);

            // Older files hold a single status in NewCnlStat. Zero or a missing value adds
            // nothing, which leaves the status check off.
            if (evTrProps.SelectSingleNode("CnlStat") == null)
            {
                int cnlStat = GetChildAsInt(evTrProps, "NewCnlStat");
                if (cnlStat > 0)
                    CnlStatSet.Add(cnlStat);
            }
            else
            {
                // UnionWith adds to whatever the set already holds, so this expects a fresh
                // instance. Repeated statuses collapse into one entry.
                CnlStatSet.UnionWith(GetChildAsString(evTrProps, "CnlStat").ParseRange(true, true));
            }

            // The severity bounds are read and saved even when ChkSeverity is false, so they
            // survive a save and reload.
            ChkSeverity = GetChildAsBool(evTrProps, "ChkSeverity");
            MinSeverity = GetChildAsInt(evTrProps, "MinSeverity");
            MaxSeverity = GetChildAsInt(evTrProps, "MaxSeverity");
            TextCompareOper = GetChildAsEnum<StrCompareOperator>(evTrProps, "TextCompareOper");
            Text = GetChildAsString(evTrProps, "Text");
        }
    }

    /// <summary>
    /// Writes the configuration into an XML element.
    /// <para>Writes the configuration into an XML element.</para>
    /// </summary>
    public override void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        XmlElement evTrProps = AppendElem(xmlElem, "EvTriggerProps");

        // Saving always uses the CnlFilter child, so a file in the older layout is rewritten in
        // the newer one on its next save.
        XmlElement cnlFltElem = AppendElem(evTrProps, "CnlFilter");
        CnlFilter.SaveToXml(cnlFltElem);

        AppendElem(evTrProps, "ChkCnlVal", ChkCnlVal);
        XmlElement valCndElem = AppendElem(evTrProps, "CnlValCond");
        CnlValCond.SaveToXml(valCndElem);

        // The status set is written as one range string, which is the form ParseRange reads back
        // on load.
        AppendElem(evTrProps, "CnlStat", CnlStatSet.ToRangeString());
        AppendElem(evTrProps, "ChkSeverity", ChkSeverity);
        AppendElem(evTrProps, "MinSeverity", MinSeverity);
        AppendElem(evTrProps, "MaxSeverity", MaxSeverity);
        AppendElem(evTrProps, "TextCompareOper", TextCompareOper);
        AppendElem(evTrProps, "Text", Text);

        // The base writes its attributes and Commands after EvTriggerProps. Events is omitted
        // because SupportsEvents is false.
        base.SaveToXml(xmlElem);
    }
}
