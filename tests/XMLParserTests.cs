/*
 * Checks the XMLParser.ParseAttribute overloads, which write a parsed attribute value into a ref
 * variable and return whether the attribute existed. Each test parses an inline element and
 * asserts both the returned flag and the written value.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using LinqXMLTools;
using Xunit;

public class XMLParserTests {
    [Fact]
    public void ReadsEachTypeAndLeavesAbsentOnesAlone() {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var elm = XElement.Parse("<a s=\"x\" b=\"True\" i=\"-7\" d=\"1.5\" t=\"01:02:03\" dt=\"2024-02-29T10:00:00\" />");
        string s = null; bool b = false; int i = 0; double d = 0; TimeSpan t = TimeSpan.Zero; DateTime dt = DateTime.MinValue;
        Assert.True(XMLParser.ParseAttribute(elm, "s", ref s));
        Assert.True(XMLParser.ParseAttribute(elm, "b", ref b));
        Assert.True(XMLParser.ParseAttribute(elm, "i", ref i));
        Assert.True(XMLParser.ParseAttribute(elm, "d", ref d));
        Assert.True(XMLParser.ParseAttribute(elm, "t", ref t));
        Assert.True(XMLParser.ParseAttribute(elm, "dt", ref dt));
        Assert.Equal("x", s);
        Assert.True(b);
        Assert.Equal(-7, i);
        Assert.Equal(1.5, d);
        Assert.Equal(new TimeSpan(1, 2, 3), t);
        Assert.Equal(new DateTime(2024, 2, 29, 10, 0, 0), dt);
        // Under de-DE the decimal separator is a comma, so still getting 1.5 shows that double
        // parsing ignores the current culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Assert.True(XMLParser.ParseAttribute(elm, "d", ref d));
        Assert.Equal(1.5, d);

        // The non-default start value shows that a missing attribute returns false without
        // touching the target.
        int preset = 42;
        Assert.False(XMLParser.ParseAttribute(elm, "missing", ref preset));
        Assert.Equal(42, preset);
    }

    [Fact]
    public void BadValuesThrowExceptTimeSpanWhichBecomesZero() {
        var elm = XElement.Parse("<a b=\"yes\" i=\"abc\" big=\"99999999999\" t=\"soon\" />");
        // Starting at one hour makes the overwrite to zero observable.
        bool b = false; int i = 0; TimeSpan t = TimeSpan.FromHours(1);
        Assert.Throws<FormatException>(() => XMLParser.ParseAttribute(elm, "b", ref b));
        Assert.Throws<FormatException>(() => XMLParser.ParseAttribute(elm, "i", ref i));
        // 99999999999 exceeds int.MaxValue (2147483647), so this is an overflow rather than a
        // format error.
        Assert.Throws<OverflowException>(() => XMLParser.ParseAttribute(elm, "big", ref i));
        Assert.True(XMLParser.ParseAttribute(elm, "t", ref t));
        Assert.Equal(TimeSpan.Zero, t);
    }
}
