/*
 * Keeps a PTZ preset file, config.xml, in a FendaTra folder under the common application-data
 * directory. Load creates the file with six default presets when it is missing or empty,
 * doesPresetExist scans it for an id, and addPresetToXmlFile appends a preset with default crop
 * values. Every constructor call overwrites one static instance slot, which get() fills lazily.
 * The lookup and append methods store and match an id one higher than the number they are given.
 */
using System;
using System.IO;
using System.Xml;
using msclr.interop;
using System.Windows.Forms;

public partial class PresetDataParser :IDisposable
{
    /// <summary>
    /// The last instance constructed; get() builds a new one only while this is null.
    /// </summary>
    private static PresetDataParser m_Instance;
    private string m_PTZConfigFile;
    private string m_PTZConfigPath;

    /// <summary>
    /// Both paths are built by joining strings with backslashes; nothing is created on disk here.
    /// </summary>
    public PresetDataParser()
    {
        m_Instance = this;
        m_PTZConfigFile = System.Environment.GetFolderPath(
                            System.Environment.SpecialFolder.CommonApplicationData) + "\\FendaTra\\config.xml";
        m_PTZConfigPath = System.Environment.GetFolderPath(
                            System.Environment.SpecialFolder.CommonApplicationData) + "\\FendaTra";
    }

    public static PresetDataParser get()
    {
        if (m_Instance == null)
        {
            m_Instance = new PresetDataParser();
        }
        return m_Instance;
    }

    public void Load()
    {
        CreateXmlFile(m_PTZConfigFile);
    }

    public void Save()
    {
    }    

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // empty destructor
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Leaves an existing non-empty file alone. Otherwise it makes sure the folder exists and
    /// writes a new file whose Camera_Settings root holds presets 1 to 5 and 100.
    /// </summary>
    public unsafe void CreateXmlFile(string filename)
    {
        XmlDocument configXMLDocument = null;
        if (File.Exists(filename) && FileSize(filename) > 0)
        {
        }
        else
        {
            // The context owns the native copy of the folder path and frees it in the finally
            // block.
            msclr.interop.marshal_context ctx = new msclr.interop.marshal_context();

            try
            {
                // File.Exists reports false for a directory, so directory creation is attempted on
                // every call that reaches this branch.
                if (!File.Exists(m_PTZConfigPath))
                {
                    sbyte* path = ctx.marshal_as_native(m_PTZConfigPath);
                    Module1.CreateDirectory(path, null);
                }

                XmlNode node;
                configXMLDocument = new XmlDocument();
                XmlNode declaration = configXMLDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
                configXMLDocument.AppendChild(declaration);

                node = configXMLDocument.CreateElement("Camera_Settings");
                configXMLDocument.AppendChild(node);

                addPreset(configXMLDocument, node, 1);
                addPreset(configXMLDocument, node, 2);
                addPreset(configXMLDocument, node, 3);
                addPreset(configXMLDocument, node, 4);
                addPreset(configXMLDocument, node, 5);
                addPreset(configXMLDocument, node, 100);

                StreamWriter sw = File.CreateText(filename);
                configXMLDocument.Save(sw);
                sw.Close();
            }
            finally
            {
                ctx.Dispose();
            }
        }
    }

    /// <summary>
    /// Appends one preset element holding its id and seven fixed default values, all written as
    /// text.
    /// </summary>
    public void addPreset(XmlDocument doc, XmlNode parentNode, int presetNo)
    {
        XmlNode node = null;
        XmlNode curr = null;

        // preset
        curr = doc.CreateElement("preset");
        parentNode.AppendChild(curr);

      // preset_id
        node = doc.CreateElement("preset_id");
        node.AppendChild(doc.CreateTextNode( presetNo.ToString()));
        curr.AppendChild(node);

      // CropArea_H
        node = doc.CreateElement("CropArea_H");
        node.AppendChild(doc.CreateTextNode("1080"));
        curr.AppendChild(node);

      // CropArea_W
        node = doc.CreateElement("CropArea_W");
        node.AppendChild(doc.CreateTextNode("3840"));
        curr.AppendChild(node);

      // CropArea_X
        node = doc.CreateElement("CropArea_X");
        node.AppendChild(doc.CreateTextNode("0"));
        curr.AppendChild(node);

      // CropArea_Y
        node = doc.CreateElement("CropArea_Y");
        node.AppendChild(doc.CreateTextNode("0"));
        curr.AppendChild(node);

      // CropCenter_X
        node = doc.CreateElement("CropCenter_X");
        node.AppendChild(doc.CreateTextNode("0"));
        curr.AppendChild(node);

      // CropCenter_Y
        node = doc.CreateElement("CropCenter_Y");
        node.AppendChild(doc.CreateTextNode("0"));
        curr.AppendChild(node);

      // CropZoom
        node = doc.CreateElement("CropZoom");
        node.AppendChild(doc.CreateTextNode("1"));
        curr.AppendChild(node);
    }
    
    /// <summary>
    /// Streams the file, remembering the last element name so that text under preset_id becomes the
    /// current id. Returns true at the first id equal to presetNo + 1; for example, presetNo 4
    /// matches preset_id 5.
    /// </summary>
    public bool doesPresetExist(int presetNo)
    {
        XmlTextReader textReader = new XmlTextReader(m_PTZConfigFile);
        textReader.XmlResolver = null;
        string nodeName = "";

        int currentPresetNo = -1;

        while (textReader.Read())
        {
            System.Xml.XmlNodeType nodeType = textReader.NodeType;
            if (nodeType == XmlNodeType.Element) // The node is an element.
            {
                nodeName = textReader.Name;
                continue;
            }

            if (nodeType != XmlNodeType.Text)
                continue; // Skip this iteration
            
            if (nodeName == "preset_id")
            {
                currentPresetNo = int.Parse(textReader.Value);
            }
            if (currentPresetNo == (presetNo + 1))
            {
                textReader.Close();
                return true;
            }
        }

        textReader.Close();
        return false;
    }

    /// <summary>
    /// Stores presetNo + 1, the same offset doesPresetExist uses, with the same defaults as
    /// addPreset, and does not check whether the id is already present.
    /// </summary>
    public void addPresetToXmlFile(int presetNo)
    {
        presetNo = presetNo + 1;

        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(m_PTZConfigFile);
        XmlElement root = doc.DocumentElement;

        // The // path matches Camera_Settings anywhere in the document, the root element included.
        XmlNode parentNode = root.SelectSingleNode("//Camera_Settings");

        XmlNode currentElement = doc.CreateElement("preset");
        parentNode.AppendChild(currentElement);

      // preset_id
        XmlNode node = doc.CreateElement("preset_id");
        node.AppendChild(doc.CreateTextNode(presetNo.ToString()));
        currentElement.AppendChild(node);

      // CropArea_H
        node = doc.CreateElement("CropArea_H");
        node.AppendChild(doc.CreateTextNode("1080"));
        currentElement.AppendChild(node);

      // CropArea_W
        node = doc.CreateElement("CropArea_W");
        node.AppendChild(doc.CreateTextNode("3840"));
        currentElement.AppendChild(node);

      // CropArea_X
        node = doc.CreateElement("CropArea_X");
        node.AppendChild(doc.CreateTextNode("0"));
        currentElement.AppendChild(node);

      // CropArea_Y
        node = doc.CreateElement("CropArea_Y");
        node.AppendChild(doc.CreateTextNode("0"));
        currentElement.AppendChild(node);

      // CropCenter_X
        node = doc.CreateElement("CropCenter_X");
        node.AppendChild(doc.CreateTextNode("0"));
        currentElement.AppendChild(node);

      // CropCenter_Y
        node = doc.CreateElement("CropCenter_Y");
        node.AppendChild(doc.CreateTextNode("0"));
        currentElement.AppendChild(node);

      // CropZoom
        node = doc.CreateElement("CropZoom");
        node.AppendChild(doc.CreateTextNode("1"));
        currentElement.AppendChild(node);

        // Rewrites the whole file in place.
        doc.Save(m_PTZConfigFile);
    }

    /// <summary>
    /// Called only after File.Exists succeeds, because Length throws for a missing file.
    /// </summary>
    public long FileSize(string filename)
    {
        return new FileInfo(filename).Length;
    }
}
