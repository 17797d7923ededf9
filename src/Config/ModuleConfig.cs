using System.Collections;
using System.Xml;
using static Scada.ScadaUtils;

namespace Scada.Server.Modules.ModAutoControl.Config;

/// <summary>
/// Represents the module configuration.
/// <para>Represents the module configuration.</para>
/// </summary>
[Serializable]
internal class ModuleConfig : ModuleConfigBase, ITreeNode
{
    /// <summary>
    /// Gets the file name excluding the path.
    /// <para>Gets the file name without the path.</para>
    /// </summary>
    public const string DefaultFileName = "ModAutoControl.xml";


    /// <summary>
    /// Gets the general options.
    /// <para>Gets the general options.</para>
    /// </summary>
    public GeneralOptions GeneralOptions { get; private set; }

    /// <summary>
    /// Gets the list of trigger groups.
    /// <para>Gets a list of trigger groups.</para>
    /// </summary>
    public List<TriggerGroupConfig> TriggerGroups { get; private set; }


    /// <summary>
    /// Gets the parent node in the configuration tree.
    /// <para>Gets the parent node in the configuration tree.</para>
    /// </summary>
    ITreeNode ITreeNode.Parent
    {
        get
        {
            // The module configuration is the root of the tree, so it has no parent and cannot be
            // given one.
            return null;
        }
        set
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Gets child nodes in the configuration tree.
    /// <para>Gets child nodes in the configuration tree.</para>
    /// </summary>
    IList ITreeNode.Children
    {
        get
        {
            // The live list is returned, so adding or removing items through the tree changes
            // TriggerGroups itself.
            return TriggerGroups;
        }
    }


    /// <summary>
    /// Gets or sets the maximum trigger ID.
    /// <para>Gets or sets the maximum trigger ID.</para>
    /// </summary>
    public int MaxTriggerID { get; set; }


    /// <summary>
    /// Sets the configuration to default.
    /// <para>Sets the configuration to the default.</para>
    /// </summary>
    protected override void SetToDefault()
    {
        // Load updates GeneralOptions in place and appends to TriggerGroups, so both must be set
        // before loading.
        GeneralOptions = new GeneralOptions();
        TriggerGroups = [];
        MaxTriggerID = 0;
    }

    /// <summary>
    /// Reads the configuration from the reader.
    /// <para>Reads the configuration from the reader.</para>
    /// </summary>
    protected override void Load(TextReader reader)
    {
        XmlDocument xmlDoc = new();
        xmlDoc.Load(reader);
        XmlElement rootElem = xmlDoc.DocumentElement;

        XmlNode genOptionsNode = rootElem.SelectSingleNode("GeneralOptions");
        if (genOptionsNode != null)
            GeneralOptions.LoadFromXml(genOptionsNode);

        // TrGroups is the older name of the same element.
        XmlNode trGroupsNode = 
            rootElem.SelectSingleNode("TriggerGroups") ?? 
            rootElem.SelectSingleNode("TrGroups"); // backward compatibility

        // With no groups element, MaxTriggerID keeps its current value.
        if (trGroupsNode != null)
        {
            int maxTriggerID = 0;

            try
            {
                // Groups under the newer name come first, then the older ones, so in a mixed file
                // the order differs from the file order.
                List<XmlElement> trGroupElems = [];
                trGroupElems.AddRange(trGroupsNode.SelectNodes("TriggerGroup").Cast<XmlElement>());
                trGroupElems.AddRange(trGroupsNode.SelectNodes("TrGroup").Cast<XmlElement>()); // backward compatibility

                foreach (XmlElement trGroupElem in trGroupElems)
                {
                    TriggerGroupConfig trGroup = new()
                    {
                        Parent = this
                    };
                    // maxTriggerID is passed by reference through every group, so it ends as the
                    // highest ID in the whole file. For example, one group with IDs 3 and 7 and
                    // another with ID 5 give 7.
                    trGroup.LoadFromXml(trGroupElem, ref maxTriggerID);
                    TriggerGroups.Add(trGroup);
                }
            }
            finally
            {
                // This runs even if a group throws, so MaxTriggerID reflects the triggers read
                // before the failure. The exception still propagates.
                MaxTriggerID = maxTriggerID;
            }
        }
    }

    /// <summary>
    /// Writes the configuration into the writer.
    /// <para>Writes the configuration into the writer.</para>
    /// </summary>
    protected override void Save(TextWriter writer)
    {
        XmlDocument xmlDoc = new();
        XmlDeclaration xmlDecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
        xmlDoc.AppendChild(xmlDecl);

        XmlElement rootElem = xmlDoc.CreateElement("ModAutoControl");
        xmlDoc.AppendChild(rootElem);

        XmlElement genOptionsElem = AppendElem(rootElem, "GeneralOptions");
        GeneralOptions.SaveToXml(genOptionsElem);

        // Only the newer element names are written, so older files are upgraded when saved.
        XmlElement trGroupsElem = AppendElem(rootElem, "TriggerGroups");

        foreach (TriggerGroupConfig trGroup in TriggerGroups)
        {
            XmlElement trGroupElem = AppendElem(trGroupsElem, "TriggerGroup");
            trGroup.SaveToXml(trGroupElem);
        }

        xmlDoc.Save(writer);
    }
}
