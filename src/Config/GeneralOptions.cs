using System.Xml;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents general options.
/// <para>Represents general options.</para>
/// </summary>
[Serializable]
internal class GeneralOptions
{
    /// <summary>
    /// Initializes a new instance of the class.
    /// <para>Initializes a new instance of the class.</para>
    /// </summary>
    public GeneralOptions()
    {
        // This default survives loading when the UserName element is missing, because LoadFromXml
        // passes the current value as the fallback.
        UserName = "admin";
    }


    /// <summary>
    /// Gets or sets the username for logging events.
    /// <para>Gets or sets the username for logging events.</para>
    /// </summary>
    public string UserName { get; set; }


    /// <summary>
    /// Reads general options from an XML node.
    /// <para>Reads general options from an XML node.</para>
    /// </summary>
    public void LoadFromXml(XmlNode xmlNode)
    {
        // Only UserName is read. Any other children of the node are ignored.
        ArgumentNullException.ThrowIfNull(xmlNode, nameof(xmlNode));
        UserName = ScadaUtils.GetChildAsString(xmlNode, "UserName", UserName);
    }

    /// <summary>
    /// Writes general options to an XML element.
    /// <para>Writes general options into an XML element.</para>
    /// </summary>
    public void SaveToXml(XmlElement xmlElem)
    {
        ArgumentNullException.ThrowIfNull(xmlElem, nameof(xmlElem));
        ScadaUtils.AppendElem(xmlElem, "UserName", UserName);
    }
}
