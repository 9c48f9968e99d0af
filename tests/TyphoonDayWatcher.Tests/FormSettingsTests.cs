/*
 * Checks that SetAttributes copies each setting onto the form, keeps the size when given default,
 * and positions it by alignment in the primary working area.
 */
using System.Drawing;
using System.Windows.Forms;
using DalvoVio.Core;
using Xunit;

namespace TyphoonDayWatcher.Tests
{
    public class FormSettingsTests
    {
        [Fact]
        public void SetAttributesDecoratesTheFormAndPlacesItOnTheWorkingArea()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            using (Form form = new Form { Size = new Size(300, 200) })
            {
                FormSettings.SetAttributes(form, ContentAlignment.MiddleCenter, FormBorderStyle.Fixed3D, SystemIcons.Information, false, true, default, "centred");

                Assert.Equal(new Size(300, 200), form.Size);
                // MiddleCenter is 0x20: row 1, column (0x20 >> 4) / 2 = 1, so each offset is half
                // the free space.
                Assert.Equal(new Point(area.X + (area.Width - 300) / 2, area.Y + (area.Height - 200) / 2), form.Location);
                Assert.Equal(FormBorderStyle.Fixed3D, form.FormBorderStyle);
                Assert.Same(SystemIcons.Information, form.Icon);
                Assert.False(form.MaximizeBox);
                Assert.True(form.MinimizeBox);
                Assert.True(form.KeyPreview);
                Assert.Equal("centred", form.Text);

                FormSettings.SetAttributes(form, ContentAlignment.BottomRight, FormBorderStyle.FixedSingle, null, true, false, new Size(400, 250), "corner");

                // BottomRight is 0x400: row 2, column (0x400 >> 8) / 2 = 2, so the form meets the
                // area's right and bottom edges.
                Assert.Equal(new Rectangle(area.Right - 400, area.Bottom - 250, 400, 250), form.Bounds);
            }
        }
    }
}
