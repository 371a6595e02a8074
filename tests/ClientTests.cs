/*
 * Checks that an fmClient reads back the date, time and unit settings it is given, and that
 * printVDLType gives the enum member's name, such as AML2600 for DALVDLType.AML2600.
 */
using MITEZA_GLOBALS_001;
using MITEZA_UNIT_CONV;
using MITEZA_VDL_DATA_001;
using TELNOLOR;
using Xunit;

public class ClientTests
{
    [Fact]
    public void FormatsHandedToTheClientAreReadBack()
    {
        using (fmClient client = new fmClient())
        {
            client.setDate(GlobalDateFormat.YYYYMMDD);
            client.setTime(GlobalTimeFormat.H12);
            client.setMetric(UnitType.pIMPERIAL);
            Assert.Equal(GlobalDateFormat.YYYYMMDD, client.dtfmt);
            Assert.Equal(GlobalTimeFormat.H12, client.tmfmt);
            Assert.Equal(UnitType.pIMPERIAL, client.Metric);
        }
    }

    [Fact]
    public void PrintVDLTypeNamesTheType()
    {
        Assert.Equal("AML2600", TELNOLORGlobals.printVDLType(DALVDLType.AML2600));
    }
}
