// Stand-in for the host program's geocoding tool (LANNOLOR.Amelia.Tools): connects demand
// allocation points to the network. Written for this project from the module's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.SharedComponents;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Tools.Interface.Services
{
    /// <summary>
    /// Connects the demand allocation points (mw_DemAlloc) to the network.
    /// </summary>
    public interface IGeocoding
    {
        void geocodeDemand(WorkItem workItem, int networkType, double maxDistance, int connectionType, double maxDiameter, string targetPipeMuid, string itemSql);
    }

    /// <summary>
    /// Connects each allocation point in scope (all, or the selected ones) to the nearest junction,
    /// to a node of the nearest or of the given pipe, or to the nearest pipe, within the distance
    /// and diameter limits; a pipe condition "field op (select itemField from mw_DemAlloc where
    /// muid = '{0}')" is checked for each point, with the point's MUID put in for {0}.
    /// </summary>
    public class Geocoding : IGeocoding
    {
        private const int ToNearestNode = 0, ToNodeByNearestPipe = 1, ToNodeByPipeId = 2, ToNearestPipe = 3;
        private const int SelectedItems = 1;
        private static readonly Regex Condition = new Regex(
            @"^\s*(\w+)\s*(=|>=|<=|<>|>|<|LIKE)\s*\(\s*select\s+(\w+)\s+from\s+(\w+)\s+where\s+muid\s*=\s*'([^']*)'\s*\)\s*$",
            RegexOptions.IgnoreCase);

        private readonly IDataTableContainer _tables;

        public Geocoding(IDataTableContainer tables)
        {
            _tables = tables;
            SelectedMuids = new List<string>();
        }

        /// <summary>The allocation points selected on the map: the scope of "selected items".</summary>
        public List<string> SelectedMuids { get; private set; }

        public void geocodeDemand(WorkItem workItem, int networkType, double maxDistance, int connectionType, double maxDiameter, string targetPipeMuid, string itemSql)
        {
            MUTable points = _tables["mw_DemAlloc"];
            MUTable pipes = _tables["mw_Pipe"];
            MUTable junctions = _tables["mw_Junction"];
            IEnumerable<string> scope = networkType == SelectedItems ? points.GetMUIDs().Intersect(SelectedMuids) : points.GetMUIDs();
            foreach (string muid in scope.ToList())
            {
                Point2D? point = Point(points, muid);
                if (point == null)
                    continue;
                if (connectionType == ToNearestNode)
                {
                    string junction = Nearest(junctions.GetMUIDs(), j => Distance(point.Value, Point(junctions, j)), maxDistance);
                    Connect(points, muid, junction, null);
                    continue;
                }
                string pipe;
                if (connectionType == ToNodeByPipeId)
                    pipe = pipes.IsMUIDExist(targetPipeMuid) ? targetPipeMuid : null;
                else
                    pipe = Nearest(pipes.GetMUIDs().Where(p => Fits(pipes, p, maxDiameter) && Holds(pipes, p, points, muid, itemSql)),
                                   p => SegmentDistance(point.Value, pipes.GetGeometry(p)), maxDistance);
                if (pipe == null)
                    continue;
                if (connectionType == ToNearestPipe)
                    Connect(points, muid, null, pipe);
                else
                    Connect(points, muid, Nearest(new[] { pipes.GetString(pipe, "_FromNodeID"), pipes.GetString(pipe, "_ToNodeID") },
                                                  n => Distance(point.Value, Point(junctions, n)), double.MaxValue), null);
            }
        }

        private static void Connect(MUTable points, string muid, string junction, string pipe)
        {
            if (junction == null && pipe == null)
                return;
            points.SetValue(muid, "JunctionID", junction ?? string.Empty);
            points.SetValue(muid, "PipeID", pipe ?? string.Empty);
            points.SetValue(muid, "ConnectionTypeNo", junction != null ? 1 : 2);
        }

        private static string Nearest(IEnumerable<string> candidates, Func<string, double> distance, double maxDistance)
        {
            string nearest = null;
            double best = double.MaxValue;
            foreach (string candidate in candidates)
            {
                double d = distance(candidate);
                if (d <= maxDistance && d < best)
                {
                    best = d;
                    nearest = candidate;
                }
            }
            return nearest;
        }

        private static bool Fits(MUTable pipes, string pipe, double maxDiameter)
        {
            double? diameter = pipes.GetDouble(pipe, "Diameter");
            return !diameter.HasValue || diameter.Value <= maxDiameter;
        }

        /// <summary>
        /// Whether the pipe condition holds for the pipe and the point (true without a condition).
        /// </summary>
        private bool Holds(MUTable pipes, string pipe, MUTable points, string pointMuid, string itemSql)
        {
            if (string.IsNullOrEmpty(itemSql))
                return true;
            Match match = Condition.Match(itemSql.Replace("{0}", pointMuid));
            if (!match.Success)
                throw new FormatException("Unsupported pipe condition: " + itemSql);
            string left = pipes.GetString(pipe, match.Groups[1].Value);
            string right = _tables[match.Groups[4].Value].GetString(match.Groups[5].Value, match.Groups[3].Value);
            if (left == null || right == null)
                return false;
            string op = match.Groups[2].Value.ToUpperInvariant();
            if (op == "LIKE")
                return Regex.IsMatch(left, "^" + Regex.Escape(right).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
            double l, r;
            int order = double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out l) &&
                        double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out r)
                ? l.CompareTo(r) : string.CompareOrdinal(left, right);
            switch (op)
            {
                case "=": return order == 0;
                case ">": return order > 0;
                case ">=": return order >= 0;
                case "<": return order < 0;
                case "<=": return order <= 0;
                default: return order != 0;
            }
        }

        private static Point2D? Point(MUTable table, string muid)
        {
            double? x = table.GetDouble(muid, "GeomX"), y = table.GetDouble(muid, "GeomY");
            return x.HasValue && y.HasValue ? new Point2D(x.Value, y.Value) : (Point2D?)null;
        }

        private static double Distance(Point2D a, Point2D? b)
        {
            return b == null ? double.MaxValue : Math.Sqrt(Math.Pow(a.X - b.Value.X, 2) + Math.Pow(a.Y - b.Value.Y, 2));
        }

        private static double SegmentDistance(Point2D p, List<Point2D> line)
        {
            if (line.Count < 2)
                return double.MaxValue;
            Point2D a = line[0], b = line[1];
            double dx = b.X - a.X, dy = b.Y - a.Y, length2 = dx * dx + dy * dy;
            double t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length2));
            return Distance(p, new Point2D(a.X + t * dx, a.Y + t * dy));
        }
    }
}
