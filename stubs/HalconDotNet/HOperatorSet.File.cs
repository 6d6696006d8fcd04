// Stand-in for HALCON's HalconDotNet (HOperatorSet, file operators): tuple files and object files.
//
// Tuple file form of the stand-in (text, UTF-8): one value a line, a type letter, a space and the
// value: "I" an integer, "D" a double (invariant culture, round-trip form), "S" a string (the rest
// of the line; no line breaks). An empty file is the empty tuple.
//
// Object (region) file form of the stand-in: instead of HALCON's binary .hobj, ReadObject reads
// an ordinary image file (bmp, png, jpg, tif; any name, e.g. "part.hobj" holding PNG data) as a
// mask: the pixels with a non-zero value in any channel form one region, at the same rows and
// columns. A name not found as given is tried with ".hobj" appended.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>Reads a tuple file (see the top of this file).</summary>
        public static void ReadTuple(HTuple fileName, out HTuple tuple)
        {
            string name = OneString(fileName, "ReadTuple", "FileName");
            if (!File.Exists(name))
                throw new HalconException("ReadTuple: file '" + name + "' not found");
            List<object> values = new List<object>();
            foreach (string line in File.ReadAllLines(name))
            {
                if (line.Length == 0)
                    continue;
                string text = line.Length > 2 ? line.Substring(2) : "";
                if (line.StartsWith("I ") && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
                    values.Add(l);
                else if (line.StartsWith("D ") && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                    values.Add(d);
                else if (line.StartsWith("S "))
                    values.Add(text);
                else
                    throw new HalconException("ReadTuple: '" + name + "' is not a tuple file");
            }
            tuple = new HTuple(values);
        }

        /// <summary>Writes a tuple file (see the top of this file); the folder must exist.</summary>
        public static void WriteTuple(HTuple tuple, HTuple fileName)
        {
            string name = OneString(fileName, "WriteTuple", "FileName");
            if (tuple == null)
                throw new HalconException("WriteTuple: Tuple is not initialized");
            List<string> lines = new List<string>();
            for (int i = 0; i < tuple.Length; i++)
            {
                object v = tuple.GetValue(i);
                lines.Add(v is long l ? "I " + l.ToString(CultureInfo.InvariantCulture)
                    : v is double d ? "D " + d.ToString("R", CultureInfo.InvariantCulture) : "S " + v);
            }
            try
            {
                File.WriteAllLines(name, lines);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new HalconException("WriteTuple: cannot write '" + name + "': " + ex.Message);
            }
        }

        /// <summary>Reads a mask image file (see the top of this file) as one region.</summary>
        public static void ReadObject(out HObject obj, HTuple fileName)
        {
            string name = OneString(fileName, "ReadObject", "FileName");
            ImageObject mask = LoadImageFile(FindFile(name, new[] { ".hobj" }, "ReadObject"), "ReadObject");
            RegionData region = RegionData.FromMask(mask.Height, mask.Width, (r, c) =>
            {
                foreach (byte[] channel in mask.Channels)
                    if (channel[r * mask.Width + c] != 0)
                        return true;
                return false;
            });
            obj = new HObject(new List<IconicObject> { new RegionObject(region) });
        }
    }
}
