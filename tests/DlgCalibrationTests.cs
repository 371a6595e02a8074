/*
 * Tests DlgCalibration through its public members. take must check the radio button of the stored
 * unit, keep the pressure unit on that system and end a running transfer, and checking the other
 * button must switch the unit. An empty datapath must be ignored, and setting Language must
 * relabel controls from the dialog's resources.
 */
using System.Windows.Forms;
using MITEZA_GLOBALS_001;
using MITEZA_UNIT_CONV;
using TELNOLOR;
using Xunit;

public class DlgCalibrationTests
{
    /// <summary>
    /// Looks only among the dialog's direct controls. A name that is not found gives null, so the
    /// later Checked access throws.
    /// </summary>
    private static RadioButton radio(DlgCalibration dlg, string name)
    {
        return (RadioButton)dlg.Controls[name];
    }

    [Theory]
    [InlineData(UnitType.pIMPERIAL, "rbImperia", "rbMetric")]
    [InlineData(UnitType.pIN, "rbMetric", "rbImperia")]
    public void TakeChecksTheButtonOfTheStoredUnitAndTheOtherSwitchesIt(UnitType stored, string checkedName, string otherName)
    {
        using (DlgCalibration dlg = new DlgCalibration())
        {
            dlg.Metrik = stored;
            dlg.take();
            Assert.True(radio(dlg, checkedName).Checked);
            Assert.False(radio(dlg, otherName).Checked);
            Assert.Equal(stored, dlg.pr.Metrik);

            // Checking the other button unchecks the first, and the unit must follow the buttons,
            // so pr.Metrik must leave the stored value.
            radio(dlg, otherName).Checked = true;
            Assert.NotEqual(stored, dlg.pr.Metrik);
        }
    }

    [Fact]
    public void TakeEndsARunningTransfer()
    {
        using (DlgCalibration dlg = new DlgCalibration())
        {
            Plib.API.TransferActive = 1;
            dlg.take();
            Assert.Equal(0, Plib.API.TransferActive);
        }
    }

    [Fact]
    public void AnEmptyDatapathKeepsThePathSetBefore()
    {
        using (DlgCalibration dlg = new DlgCalibration())
        {
            dlg.datapath = "/data/calibration";
            dlg.datapath = "";
            Assert.Equal("/data/calibration", dlg.datapath);
        }
    }

    [Fact]
    public void LanguageTakesTheLabelTextsFromTheDialogsResources()
    {
        using (DlgCalibration dlg = new DlgCalibration())
        {
            dlg.Language = GlobalLanguage.EN;
            Assert.Equal("Model", dlg.Controls["labelModel"].Text);
            dlg.Language = GlobalLanguage.DE;
            Assert.Equal("Seriennummer", dlg.Controls["labelSerial"].Text);
        }
    }
}
