/*
 * Shows the real form, ticks two check boxes found by control name, clicks the show button and
 * checks the label, then unticks both and checks the label again.
 */
using System.Windows.Forms;
using CheckBoxTest;
using Xunit;

namespace Tests
{
    public class CheckBoxFormTests
    {
        [Fact]
        public void ShowFavorListsTheTickedBoxesAndOnlyThePrefixWhenNone()
        {
            using (var form = new Form1())
            {
                form.Show();
                var web = (CheckBox)form.Controls["chkWeb"];
                var shopping = (CheckBox)form.Controls["chkShopping"];
                var show = (Button)form.Controls["butShowFavor"];
                web.Checked = true;
                shopping.Checked = true;
                show.PerformClick();
                Assert.Equal("你的爱好： 上网 购物", form.Controls["lblFavor"].Text);

                // With both boxes cleared, the label is expected to hold only the prefix, with no
                // trailing space.
                web.Checked = false;
                shopping.Checked = false;
                show.PerformClick();
                Assert.Equal("你的爱好：", form.Controls["lblFavor"].Text);
            }
        }
    }
}
