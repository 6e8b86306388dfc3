/*
 * Round-trips user settings through closing and reopening the main form. Save types an address and
 * four printer options into the Pin76 control and closes the form, and AssertLoaded opens a fresh
 * form and checks that each value came back. The test deletes UserSetting.ini first, so the first
 * round starts with no file and later rounds overwrite one.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using Main = EvdaRio.EvdaRio;

[Collection("ui")]
public class SettingsTests
{
    static void Save(string address, string blackmark, string begin, int model, bool cutter)
    {
        Main f = App.Open();
        App.TypeAddress(f, address);
        EvdaRio.Pin76UserSet pin76 = Ui.Get<EvdaRio.Pin76UserSet>(f, "Pin76Control");
        pin76.tbBlackmark.Text = blackmark;
        pin76.tbBegin.Text = begin;
        pin76.cbPrinterMod.SelectedIndex = model;
        pin76.cbCutter.Checked = cutter;
        App.Close(f);
    }

    static void AssertLoaded(string address, string blackmark, string begin, int model, bool cutter)
    {
        Main f = App.Open();
        // The finally closes the form even when an assertion fails.
        try
        {
            Assert.Equal(address, f.IpAddressHost);
            Assert.Equal(address.Split('.')[3], Ui.Get<TextBox>(f, "tbIPaddresss4").Text);
            EvdaRio.Pin76UserSet pin76 = Ui.Get<EvdaRio.Pin76UserSet>(f, "Pin76Control");
            Assert.Equal(blackmark, pin76.tbBlackmark.Text);
            Assert.Equal(begin, pin76.tbBegin.Text);
            Assert.Equal(model, pin76.cbPrinterMod.SelectedIndex);
            Assert.Equal(cutter, pin76.cbCutter.Checked);
        }
        finally { App.Close(f); }
    }

    [Fact]
    public void SettingsSurviveCloseWithAndWithoutAnIniFile()
    {
        Ui.Run(() =>
        {
            File.Delete(Path.Combine(Application.StartupPath, "UserSetting.ini"));
            Save("127.0.0.9", "12", "7", 3, true);
            AssertLoaded("127.0.0.9", "12", "7", 3, true);
            Save("127.0.0.8", "13", "8", 5, false);
            AssertLoaded("127.0.0.8", "13", "8", 5, false);
            // A value longer than 16 characters reads back whole.
            Save("127.0.0.8", "00000000000000000013", "8", 5, false);
            AssertLoaded("127.0.0.8", "00000000000000000013", "8", 5, false);
        });
    }
}
