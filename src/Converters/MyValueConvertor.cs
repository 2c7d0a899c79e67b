/*
 * Turns a graph edge's layout into WPF geometry. A multi-binding supplies the centers and sizes of
 * the source and target nodes and an optional route of bend points. The converter returns a
 * polyline that starts and ends on the node borders, plus a filled arrowhead at the target. The
 * static helper clips a line to a node's border and is called once for each end.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;

namespace View.Converters
{
    static class GraphConverterHelper
    {
        /// <summary>
        /// Returns the point where the line from t toward the box center s crosses the box border.
        /// Each candidate is the fraction along t→s at which the line meets one edge line, and the
        /// largest one not above 1 is the border crossing. Example: s=(100,100), size 40×20,
        /// t=(0,100) gives candidates 0.8, −∞, 1.2, +∞, so tc=0.8 and the result is (80,100).
        /// </summary>
        public static Point CalculateAttachPoint(Point s, Size sourceSize, Point t)
        {
            double[] candidates = new double[4] {
                (s.X - sourceSize.Width / 2 - t.X) / (s.X - t.X),
                (s.Y - sourceSize.Height / 2 - t.Y) / (s.Y - t.Y),
                (s.X + sourceSize.Width / 2 - t.X) / (s.X - t.X),
                (s.Y + sourceSize.Height / 2 - t.Y) / (s.Y - t.Y),
            };

            // Starting at 0 drops negative and −∞ candidates. If s equals t, every candidate is
            // infinite or NaN, so tc stays 0 and t itself is returned.
            double tc = 0; // max(t <= 1)
            for (int i = 0; i < 4; i++)
            {
                if (candidates[i] <= 1)
                    tc = Math.Max(tc, candidates[i]);
            }

            return t + tc * (s - t);
        }
    }
    public class EdgeRouteToPathConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values 0–8 are source X, Y, width and height, then target X, Y, width and height,
            // then the route; any unset binding falls back to 0, or to no route.
            Point sctr = new Point { X = (values[0] != DependencyProperty.UnsetValue) ? (double)values[0] : 0, Y = (values[1] != DependencyProperty.UnsetValue) ? (double)values[1] : 0 };
            Size sz = new Size { Width = (values[2] != DependencyProperty.UnsetValue) ? (double)values[2] : 0, Height = (values[3] != DependencyProperty.UnsetValue) ? (double)values[3] : 0 };
            Point tctr = new Point { X = (values[4] != DependencyProperty.UnsetValue) ? (double)values[4] : 0, Y = (values[5] != DependencyProperty.UnsetValue) ? (double)values[5] : 0 };
            Size tz = new Size { Width = (values[6] != DependencyProperty.UnsetValue) ? (double)values[6] : 0, Height = (values[7] != DependencyProperty.UnsetValue) ? (double)values[7] : 0 };
            Point[] route = (values[8] != DependencyProperty.UnsetValue) ? (Point[])values[8] : null;

            bool hasroute = route != null && route.Length != 0;
            // Each end is aimed at its neighbouring route point, or at the other node's center
            // when there is no route.
            Point adjSource = GraphConverterHelper.CalculateAttachPoint(sctr, sz, hasroute ? route[0] : tctr);
            Point adjTarget = GraphConverterHelper.CalculateAttachPoint(tctr, tz, hasroute ? route[route.Length - 1] : sctr);

            var Segments = new PathSegment[1 + (hasroute ? route.Length : 0)];
            if (hasroute)
            {
                for (int i = 0; i < route.Length; i++)
                    Segments[i] = new LineSegment(route[i], true);
            }

            Point pre_ptarget = hasroute ? route[route.Length - 1] : adjSource;
            // Scaled to length 5 toward the previous point, so the line stops at the arrowhead's
            // base; the 0.3 perpendicular gives a half-width of 1.5.
            Vector vdir = pre_ptarget - adjTarget;
            vdir = vdir / vdir.Length * 5;
            Vector vdirp = new Vector(-vdir.Y, vdir.X) * 0.3;
            Segments[Segments.Length - 1] = new LineSegment(adjTarget + vdir, true);

            var pathfigure = new PathFigureCollection(2);
            pathfigure.Add(new PathFigure(adjSource, Segments, false));
            // A closed triangle from the target tip to the two base corners forms the arrowhead.
            pathfigure.Add(new PathFigure(adjTarget, new PathSegment[] { new LineSegment(adjTarget + vdir - vdirp, true), new LineSegment(adjTarget + vdir + vdirp, true) }, true));

            return pathfigure;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
