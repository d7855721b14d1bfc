/*
 * Reads one named attribute of an XML element into a caller's variable, with one overload per
 * target type: string, bool, int, double, TimeSpan and DateTime. Each overload returns true and
 * overwrites the ref value only when the attribute exists; otherwise it returns false and leaves
 * the value as passed, so callers can preset a default.
 */
using System;
using System.Xml.Linq;
using System.Diagnostics;
using System.Globalization;



namespace LinqXMLTools {
    public static class XMLParser {

        //--------------------------------Static parse attributes--------------------------------

        public static bool ParseAttribute(XElement xElm, string NodeName, ref string value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                value = xElm.Attribute(NodeName).Value;
                return true;
            } else
                return false;
        }

        public static bool ParseAttribute(XElement xElm, string NodeName, ref bool value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                // bool.Parse ignores case and surrounding whitespace, so "True" or " false " work,
                // but "1" or "yes" throw FormatException out of this method.
                value = bool.Parse(xElm.Attribute(NodeName).Value);
                return true;
            } else
                return false;
        }

        public static bool ParseAttribute(XElement xElm, string NodeName, ref int value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                // int.Parse throws on text that isn't a whole number, and throws OverflowException
                // past the Int32 range, e.g. "3000000000".
                value = int.Parse(xElm.Attribute(NodeName).Value);
                return true;
            } else
                return false;
        }

        public static bool ParseAttribute(XElement xElm, string NodeName, ref double value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                // Read with the invariant culture, so "1.5" is the same on every machine; DateTime.Parse
                // below still uses the current culture, so a day-month date can read differently.
                value = double.Parse(xElm.Attribute(NodeName).Value, CultureInfo.InvariantCulture);
                return true;
            } else
                return false;
        }


        public static bool ParseAttribute(XElement xElm, string NodeName, ref TimeSpan value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                // Unlike the other overloads, bad text doesn't throw here: the value becomes zero
                // and the method still returns true, so a malformed attribute can't be told apart
                // from "00:00:00".
                try {
                    value = TimeSpan.Parse(xElm.Attribute(NodeName).Value);
                } catch {
                    value = TimeSpan.Zero;
                    Debug.WriteLine(NodeName + " timespan was set to 0.");
                }
                return true;
            } else
                return false;
        }

        public static bool ParseAttribute(XElement xElm, string NodeName, ref DateTime value) {
            if (xElm.Attribute(NodeName) != null &&
                xElm.Attribute(NodeName).Value != null) {
                // DateTime.Parse throws FormatException when the text isn't a recognisable date.
                value = DateTime.Parse(xElm.Attribute(NodeName).Value);
                return true;
            } else
                return false;
        }


        //--------------------------------Static parse attributes--------------------------------
    }
}
