using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.Extract;
using quaviVia.EventEditor;
using Xunit;

namespace Enterprise.Tests.QuaviVia
{
    public class EventEditorTests
    {
        [Fact]
        public void WriteEventTakesTheInsideViewOutWhereTheActionIsPlaced()
        {
            using (var files = new DeviceFiles())
            using (var editor = new EventEditorControl())
            {
                string path = files.Event("X1A000000042_20200315_140509.2", 0, "Fps=1\n",
                    new Color?[] { Color.Red, Color.White }, new Color?[] { Color.Red, Color.White });
                editor.SchedulerControl = new EventEditorSchedulerControl();
                editor.FiltersControl = new EventFiltersControl();
                editor.LoadEvent(path);

                // the user picks "InsideView" and adds it at the second being played (0)
                ListBox list = editor.FiltersControl.Controls.OfType<ListBox>().Single();
                list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == "InsideView");
                editor.FiltersControl.Controls.OfType<Button>().Single().PerformClick();

                Assert.True(editor.WriteEvent(files.Folder + "edited", files.Folder + "edited.jpg", out string error), error);

                List<(byte camera, byte[] image)> original = Records(path), edited = Records(files.Folder + "edited");
                Assert.Equal(original.Select(r => r.camera), edited.Select(r => r.camera));
                Assert.Equal(original.Where(r => r.camera == 0).Select(r => r.image), edited.Where(r => r.camera == 0).Select(r => r.image));
                foreach (var record in edited.Where(r => r.camera == 1))
                    using (var image = new Bitmap(new MemoryStream(record.image)))
                        Assert.True(image.GetPixel(16, 12).GetBrightness() < 0.1f);
                Assert.Equal(original[0].image, File.ReadAllBytes(files.Folder + "edited.jpg"));
            }
        }

        private static List<(byte camera, byte[] image)> Records(string path)
        {
            var records = new List<(byte, byte[])>();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.ReadBytes(5);
                reader.ReadBytes(reader.ReadInt32());
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    byte camera = reader.ReadByte();
                    records.Add((camera, reader.ReadBytes(reader.ReadInt32())));
                }
            }
            return records;
        }
    }
}
