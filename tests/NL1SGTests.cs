/*
 * Runs an NL1SG form in a real message loop. Once the form is first shown, it checks the images on
 * three picture boxes, the combo-box item counts and the grid column count.
 */
namespace WindowsFormsApplication1.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class NL1SGTests
    {
        [Fact]
        public void WindowShowsItsSettingsAndClosesCleanly()
        {
            NL1SG form = new NL1SG();
            // Runs the checks once the form is first displayed, then closes it, which ends
            // Application.Run.
            form.Shown += (sender, e) =>
            {
                foreach (string name in new[] { "pbDout0", "pbDout1", "pbDout2" })
                {
                    // Passing true makes Find search nested containers too, and [0] throws if no
                    // control has that name.
                    PictureBox box = (PictureBox)form.Controls.Find(name, true)[0];
                    Assert.NotNull(box.Image);
                    Assert.Equal(48, box.Image.Width);
                    Assert.Equal(48, box.Image.Height);
                }
                Assert.Equal(8, ((ComboBox)form.Controls.Find("cbSpeed", true)[0]).Items.Count);
                Assert.Equal(2, ((ComboBox)form.Controls.Find("cbCheckSum", true)[0]).Items.Count);
                Assert.Equal(3, ((ComboBox)form.Controls.Find("cbDataFormat", true)[0]).Items.Count);
                Assert.Equal(2, ((ComboBox)form.Controls.Find("cbFilter", true)[0]).Items.Count);
                Assert.Equal(2, ((DataGridView)form.Controls.Find("dgvCurrentData", true)[0]).Columns.Count);
                form.Close();
            };
            Application.Run(form);
            // Closing a form run by Application.Run disposes it, so this confirms the loop ended
            // through Close.
            Assert.True(form.IsDisposed);
        }
    }
}
