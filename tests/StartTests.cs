/*
 * Checks that starting the main window fills the manufacturer list from config.xml.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VelsaBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsTheManufacturersOfConfigXml()
        {
            using (FormRunner runner = new FormRunner())
            {
                XDocument config = XDocument.Load(System.IO.Path.Combine(Application.StartupPath, "config.xml"));
                // Each distinct ManufacturerId/ICSeriesId pair among the ID elements is one list
                // entry, plus one further entry. The last assertion needs an entry starting with
                // 0x01(0x03), because First throws when there is none.
                int pairs = config.Descendants("ID").Select(id => id.Element("ManufacturerId").Value + "/" + id.Element("ICSeriesId").Value).Distinct().Count();
                ComboBox manufacturers = runner.Control<ComboBox>("ManufacturerCbx");
                Assert.Equal(pairs + 1, manufacturers.Items.Count);
                Assert.Contains("0x01(0x03)", manufacturers.Items.Cast<object>().Select(i => i.ToString()).First(s => s.StartsWith("0x01(0x03)")));
            }
        }
    }
}
