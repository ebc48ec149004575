/*
 * Checks what loadXML gives for a configuration text, going through the same shared global the
 * window uses. The tests cover settings read from the root element's children, the fallbacks
 * returned for blank, missing or unreadable input, and which entries survive in the four lists
 * behind the window's grids. They also cover text that is not XML at all.
 */
using System;
using System.Linq;
using Config_SCCMTSPSI;
using Xunit;

public class LoadXmlTests
{
    // Opens a configuration the way the window does: the text goes into the global, then a new loadXML copies it.
    static loadXML Open(string xml)
    {
        // The global must be set before the constructor runs, because that is when loadXML takes
        // the text.
        MainWindow.MyGlobals.xmlconfiguration = xml;
        return new loadXML();
    }

    // Every string getter with the value it gives when its element cannot be read.
    static void AssertAllSettingsAtFallback(loadXML lx)
    {
        // The reflection query picks public methods returning string that loadXML declares itself,
        // leaving out inherited ones such as ToString. The count check fails as soon as a string
        // getter is added or removed, until the fallback table below is updated to match.
        var getters = typeof(loadXML).GetMethods().Where(m => m.ReturnType == typeof(string) && m.DeclaringType == typeof(loadXML)).ToList();
        Assert.Equal(62, getters.Count);
        foreach (var m in getters)
        {
            // Only these five getters have a non-empty fallback; every other string getter is
            // expected to return the empty string.
            string expected = m.Name switch
            {
                "getallowfreetoken" or "getallowdepcomp" => "True",
                "getosdisknumber" => "0",
                "getsmtpserverport" => "25",
                "getsmtpserverenablessl" => "true",
                _ => ""
            };
            // Passing the method name as the message identifies which getter failed.
            Assert.True(expected == (string)m.Invoke(lx, null), m.Name);
        }
    }

    [Fact]
    public void SettingsAreReadFromRootElements()
    {
        // The expected values show that surrounding spaces in a value are kept, while a
        // whitespace-only value such as logginglocation comes back empty.
        var lx = Open("<root><smtpserver> mail.example.test </smtpserver><assetnameautoidentify>yes</assetnameautoidentify>"
            + "<usmtusbidentifier>USB1</usmtusbidentifier><smtpserverport>587</smtpserverport><logginglocation>   </logginglocation></root>");
        Assert.Equal(" mail.example.test ", lx.getsmtpserver());
        Assert.Equal("yes", lx.doassetnameautoidentify());
        Assert.Equal("USB1", lx.getusbidentifier());
        Assert.Equal("587", lx.getsmtpserverport());
        Assert.Equal("", lx.gettslogginglocation());
    }

    [Fact]
    public void BlankAndMissingElementsFallBackDifferently()
    {
        // A present but blank element gives "" for allowfreetoken, allowdepcomp and osdisknumber,
        // whereas an absent one gives True or 0. smtpserverport and smtpserverenablessl keep 25
        // and true either way.
        var blank = Open("<root><allowfreetoken/><allowdepcomp> </allowdepcomp><osdisknumber/><smtpserverport/><smtpserverenablessl/></root>");
        Assert.Equal(new[] { "", "", "", "25", "true" },
            new[] { blank.getallowfreetoken(), blank.getallowdepcomp(), blank.getosdisknumber(), blank.getsmtpserverport(), blank.getsmtpserverenablessl() });

        // A root element with no children leaves every getter at its fallback.
        AssertAllSettingsAtFallback(Open("<root/>"));
        // With the root named config instead of root, even the smtpserver and allowfreetoken
        // elements present here are not read, so the root's name matters.
        AssertAllSettingsAtFallback(Open("<config><smtpserver>mail</smtpserver><allowfreetoken>False</allowfreetoken></config>"));
    }

    [Fact]
    public void WinPEInstancesSkipBlanksAndDropExactRepeats()
    {
        // Trace: PE1 is kept, the blank entry is skipped, and the second PE1 is dropped as an
        // exact repeat. " PE1" is kept because its leading space makes it differ, and PE2 is kept
        // even though it sits under a differently named element.
        var lx = Open("<root><winpeinstances><i>PE1</i><i> </i><i>PE1</i><i> PE1</i><other>PE2</other></winpeinstances></root>");
        var list = new cAllowedWinPEinstances(lx.getwinpeinstances()).MenuAllowedWinPEinstances;
        Assert.Equal(new[] { "PE1", " PE1", "PE2" }, list.Select(x => x.instance));
    }

    [Fact]
    public void ExtensionAttributesTakeTheirNumberFromTheElementName()
    {
        // Trace: number 0, a bare name, a non-numeric suffix and a blank value are all dropped.
        // The padded and unpadded Dept entries produce a single 3:Dept, and 3:Other is kept beside
        // it, so one number can carry several values.
        var lx = Open("<root><extattribs><extensionattribute3> Dept </extensionattribute3><extensionattribute0>zero</extensionattribute0>"
            + "<extensionattribute>none</extensionattribute><extensionattributeX>bad</extensionattributeX><extensionattribute5> </extensionattribute5>"
            + "<extensionattribute3>Dept</extensionattribute3><extensionattribute3>Other</extensionattribute3></extattribs></root>");
        var list = new cExtAtt(lx.getextattribs()).MenuExtAttlist;
        Assert.Equal(new[] { "3:Dept", "3:Other" }, list.Select(x => x.attno + ":" + x.attval));
    }

    [Fact]
    public void DataVolumesSplitOnPipeAndNeedBothParts()
    {
        // The element name becomes dataVolName, the first pipe part dataVolSize and the second
        // dataVolDriveLetter; a third part is ignored. Entries with no pipe, an empty first part
        // or a blank second part are dropped.
        var lx = Open("<root><datavols><d>NTFS|Data|extra</d><e>NTFS</e><f>|Label</f><g>NTFS| </g><h>ReFS|Logs</h></datavols></root>");
        var list = new cDataVolume(lx.getdatavols()).MenuDataVolumelist;
        Assert.Equal(new[] { "d/NTFS/Data", "h/ReFS/Logs" }, list.Select(x => x.dataVolName + "/" + x.dataVolSize + "/" + x.dataVolDriveLetter));
    }

    [Fact]
    public void ApprovedHardwareModelsAreListed()
    {
        // The empty model and the repeated Latitude 7420 are dropped, and the models keep the
        // order in which they first appear.
        var lx = Open("<root><apphws><m>Latitude 7420</m><m></m><m>Latitude 7420</m><m>EliteBook 840</m></apphws></root>");
        var list = new AllowedHWlist(lx.getapphws()).MenuAllowedHWlist;
        Assert.Equal(new[] { "Latitude 7420", "EliteBook 840" }, list.Select(x => x.hwmodel));
    }

    [Fact]
    public void TextThatIsNotXmlGivesEmptyListsAndFallbacks()
    {
        // Text that does not parse as XML does not make the constructor throw; it leaves all four
        // lists empty and every string getter at its fallback.
        var lx = Open("this is not xml");
        Assert.Empty(lx.getwinpeinstances());
        Assert.Empty(lx.getextattribs());
        Assert.Empty(lx.getdatavols());
        Assert.Empty(lx.getapphws());
        AssertAllSettingsAtFallback(lx);
    }
}
