/*
 * Drives the form-selection dialog without a user: a Shown handler picks a list item by code and
 * clicks a button by its caption, and the test checks what GetForm returns.
 */
using System.Linq;
using System.Windows.Forms;
using Nabivalka;
using Xunit;

public class SelectFormTests
{
    // Opens the dialog through GetForm and, once it is shown, acts on its own controls.
    static string Choose(string code, string button)
    {
        var form = new frmSelectForm();
        int count = 0;
        form.Shown += (s, e) =>
        {
            var list = form.Controls.OfType<ListView>().Single();
            // Captured while the form is up and checked after GetForm returns: the list must offer
            // 19 forms.
            count = list.Items.Count;
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == code;
            form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        };
        string result = form.GetForm();
        Assert.Equal(19, count);
        return result;
    }

    [Fact]
    public void ChoosingACodeReturnsItAndCancelReturnsEmpty()
    {
        Assert.Equal("P14001", Choose("P14001", "Выбрать"));
        Assert.Equal("", Choose("P14001", "Отмена"));
    }
}
