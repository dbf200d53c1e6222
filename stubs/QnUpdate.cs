// STAND-IN: the vendor's update service (Upgrade.QnUpdate) can't be had. This plain replacement
// answers the version that stubs.ini names ([Update] Version), by default the one the program
// ships in Version/version.txt, so no update is offered.
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Upgrade
{
    public class QnUpdate
    {
        public string Version()
        {
            string version = new ZENNOZO.INIFile(Path.Combine(Application.StartupPath, "stubs.ini")).IniReadValue("Update", "Version");
            if (version == "")
            {
                version = File.ReadAllLines(Path.Combine(Path.Combine(Application.StartupPath, "Version"), "version.txt"))[0];
            }
            return version;
        }

        public XmlNode GetUpdateData()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement update = doc.CreateElement("update");
            update.SetAttribute("version", Version());
            doc.AppendChild(update);
            return doc.DocumentElement;
        }
    }
}
