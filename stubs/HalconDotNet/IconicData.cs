// Stand-in for HALCON's HalconDotNet (internal data model): the iconic objects an HObject holds
// (images with a domain, regions as runs, XLD contours as point lists) and the region helpers
// the operators are built on.
using System;
using System.Collections.Generic;
using System.Threading;

namespace HalconDotNet
{
    // How to write an operator on this model (all types are internal to the stand-in):
    //  - An HObject is a tuple of IconicObject (HObject.Objects, in order, 0-based; HALCON's
    //    object indices are 1-based). Build results with new HObject(list) or HObject.Of(obj).
    //  - Every IconicObject is immutable: never change one in place (HObjects share them, e.g. after
    //    Clone, ConcatObj or SelectObj); make a new one instead.
    //  - ImageObject: Width, Height, Channels (1 or 3 byte[] planes, row-major, index
    //    row * Width + col, colour order R, G, B), Domain (a RegionData, the pixels that take part).
    //    GetPixel(channel, row, col) reads one value.
    //  - RegionObject: Region (a RegionData). Regions may lie partly or wholly outside any image.
    //  - ContourObject: Rows and Cols (double[], same length), subpixel points in order.
    //  - RegionData: sorted runs (Row, ColStart, ColEnd inclusive), no overlaps, touching runs
    //    merged. Make one with RegionData.FromRuns (any order, overlaps allowed), FromMask,
    //    Rectangle or Empty; read it with Runs, Area, Center, Contains, and combine with Intersect.
    //  - HOperatorSet.cs has the helpers that unpack inputs (ObjectsOf, ImagesOf, RegionsOf,
    //    ContoursOf, OneDouble, Doubles, ...) and report wrong input with HalconException.

    /// <summary>Base of the three kinds of iconic object. Id is unique in the process.</summary>
    internal abstract class IconicObject
    {
        private static long lastId;

        internal readonly long Id;

        protected IconicObject()
        {
            Id = NewId();
        }

        /// <summary>A fresh process-wide number, shared with HObject keys so the two never clash.</summary>
        internal static long NewId()
        {
            return Interlocked.Increment(ref lastId);
        }
    }

    /// <summary>A gray (1 channel) or colour (3 channels: R, G, B) 8-bit image with its domain.</summary>
    internal sealed class ImageObject : IconicObject
    {
        internal readonly int Width;
        internal readonly int Height;
        internal readonly byte[][] Channels;
        internal readonly RegionData Domain;

        /// <param name="channels">1 or 3 planes of Width * Height bytes each; they are kept, not copied.</param>
        /// <param name="domain">The domain; null means the full image.</param>
        internal ImageObject(int width, int height, byte[][] channels, RegionData domain)
        {
            if (width <= 0 || height <= 0)
                throw new HalconException("image size must be positive");
            if (channels == null || (channels.Length != 1 && channels.Length != 3))
                throw new HalconException("image must have 1 or 3 channels");
            foreach (byte[] c in channels)
                if (c == null || c.Length != width * height)
                    throw new HalconException("image channel has the wrong size");
            Width = width;
            Height = height;
            Channels = channels;
            Domain = domain ?? RegionData.Rectangle(0, 0, height - 1, width - 1);
        }

        internal int ChannelCount
        {
            get { return Channels.Length; }
        }

        internal byte GetPixel(int channel, int row, int col)
        {
            return Channels[channel][row * Width + col];
        }

        /// <summary>The same pixels with another domain (the planes are shared).</summary>
        internal ImageObject WithDomain(RegionData domain)
        {
            return new ImageObject(Width, Height, Channels, domain);
        }
    }

    /// <summary>A region object.</summary>
    internal sealed class RegionObject : IconicObject
    {
        internal readonly RegionData Region;

        internal RegionObject(RegionData region)
        {
            Region = region ?? RegionData.Empty;
        }
    }

    /// <summary>An XLD contour: points (Rows[i], Cols[i]) joined in order.</summary>
    internal sealed class ContourObject : IconicObject
    {
        internal readonly double[] Rows;
        internal readonly double[] Cols;

        internal ContourObject(double[] rows, double[] cols)
        {
            if (rows == null || cols == null || rows.Length != cols.Length)
                throw new HalconException("contour rows and columns differ in number");
            Rows = rows;
            Cols = cols;
        }

        internal int Count
        {
            get { return Rows.Length; }
        }
    }

    /// <summary>One run of a region: the pixels ColStart..ColEnd (inclusive) of Row.</summary>
    internal struct Run
    {
        internal readonly int Row;
        internal readonly int ColStart;
        internal readonly int ColEnd;

        internal Run(int row, int colStart, int colEnd)
        {
            Row = row;
            ColStart = colStart;
            ColEnd = colEnd;
        }
    }

    /// <summary>
    /// A set of pixels as runs sorted by row, then column; runs in a row neither overlap nor touch.
    /// Immutable.
    /// </summary>
    internal sealed class RegionData
    {
        internal static readonly RegionData Empty = new RegionData(new Run[0]);

        internal readonly Run[] Runs;

        private RegionData(Run[] sortedRuns)
        {
            Runs = sortedRuns;
        }

        /// <summary>Sorts the runs and merges overlapping or touching ones; runs with ColEnd &lt; ColStart are dropped.</summary>
        internal static RegionData FromRuns(IEnumerable<Run> runs)
        {
            List<Run> list = new List<Run>();
            foreach (Run r in runs)
                if (r.ColEnd >= r.ColStart)
                    list.Add(r);
            list.Sort((a, b) => a.Row != b.Row ? a.Row.CompareTo(b.Row) : a.ColStart.CompareTo(b.ColStart));
            List<Run> merged = new List<Run>(list.Count);
            foreach (Run r in list)
            {
                if (merged.Count > 0)
                {
                    Run last = merged[merged.Count - 1];
                    if (last.Row == r.Row && r.ColStart <= last.ColEnd + 1)
                    {
                        merged[merged.Count - 1] = new Run(last.Row, last.ColStart, Math.Max(last.ColEnd, r.ColEnd));
                        continue;
                    }
                }
                merged.Add(r);
            }
            return merged.Count == 0 ? Empty : new RegionData(merged.ToArray());
        }

        /// <summary>The pixels (row, col) of a height x width grid for which inside(row, col) holds, shifted by (rowOffset, colOffset).</summary>
        internal static RegionData FromMask(int height, int width, Func<int, int, bool> inside, int rowOffset = 0, int colOffset = 0)
        {
            List<Run> runs = new List<Run>();
            for (int r = 0; r < height; r++)
            {
                int start = -1;
                for (int c = 0; c <= width; c++)
                {
                    bool on = c < width && inside(r, c);
                    if (on && start < 0)
                        start = c;
                    else if (!on && start >= 0)
                    {
                        runs.Add(new Run(r + rowOffset, start + colOffset, c - 1 + colOffset));
                        start = -1;
                    }
                }
            }
            return runs.Count == 0 ? Empty : new RegionData(runs.ToArray());
        }

        /// <summary>The axis-parallel rectangle of pixels row1..row2, col1..col2 (inclusive); empty if reversed.</summary>
        internal static RegionData Rectangle(int row1, int col1, int row2, int col2)
        {
            if (row2 < row1 || col2 < col1)
                return Empty;
            Run[] runs = new Run[row2 - row1 + 1];
            for (int r = row1; r <= row2; r++)
                runs[r - row1] = new Run(r, col1, col2);
            return new RegionData(runs);
        }

        internal bool IsEmpty
        {
            get { return Runs.Length == 0; }
        }

        /// <summary>The number of pixels.</summary>
        internal long Area
        {
            get
            {
                long area = 0;
                foreach (Run r in Runs)
                    area += r.ColEnd - r.ColStart + 1;
                return area;
            }
        }

        /// <summary>The mean row and column of the pixels; (0, 0) for an empty region.</summary>
        internal void Center(out double row, out double col)
        {
            double sumRow = 0, sumCol = 0;
            long area = 0;
            foreach (Run r in Runs)
            {
                long n = r.ColEnd - r.ColStart + 1;
                area += n;
                sumRow += (double)r.Row * n;
                sumCol += (r.ColStart + r.ColEnd) * 0.5 * n;
            }
            if (area == 0)
            {
                row = 0;
                col = 0;
                return;
            }
            row = sumRow / area;
            col = sumCol / area;
        }

        /// <summary>The smallest enclosing rectangle; false for an empty region.</summary>
        internal bool Bounds(out int row1, out int col1, out int row2, out int col2)
        {
            row1 = col1 = int.MaxValue;
            row2 = col2 = int.MinValue;
            foreach (Run r in Runs)
            {
                row1 = Math.Min(row1, r.Row);
                row2 = Math.Max(row2, r.Row);
                col1 = Math.Min(col1, r.ColStart);
                col2 = Math.Max(col2, r.ColEnd);
            }
            return Runs.Length > 0;
        }

        internal bool Contains(int row, int col)
        {
            int lo = 0, hi = Runs.Length - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                Run r = Runs[mid];
                if (r.Row < row || (r.Row == row && r.ColEnd < col))
                    lo = mid + 1;
                else if (r.Row > row || r.ColStart > col)
                    hi = mid - 1;
                else
                    return true;
            }
            return false;
        }

        /// <summary>The pixels in both regions.</summary>
        internal RegionData Intersect(RegionData other)
        {
            List<Run> result = new List<Run>();
            int i = 0, j = 0;
            while (i < Runs.Length && j < other.Runs.Length)
            {
                Run a = Runs[i];
                Run b = other.Runs[j];
                if (a.Row != b.Row)
                {
                    if (a.Row < b.Row) i++; else j++;
                    continue;
                }
                int s = Math.Max(a.ColStart, b.ColStart);
                int e = Math.Min(a.ColEnd, b.ColEnd);
                if (s <= e)
                    result.Add(new Run(a.Row, s, e));
                if (a.ColEnd < b.ColEnd) i++; else j++;
            }
            return result.Count == 0 ? Empty : new RegionData(result.ToArray());
        }

        /// <summary>The part inside rows 0..height-1 and columns 0..width-1.</summary>
        internal RegionData Clip(int width, int height)
        {
            return Intersect(Rectangle(0, 0, height - 1, width - 1));
        }
    }
}
