// Stands in for the DTW gesture recognizer library: gesture points and template loading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Recognizer.DTW
{
    public struct PointR
    {
        public double X, Y;

        public PointR(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class ProgressEventArgs : EventArgs
    {
    }

    public class DTWRecognizer
    {
        readonly Dictionary<string, List<PointR>> gestures = new Dictionary<string, List<PointR>>();

        /// <summary>
        /// Reads a template: &lt;Gesture Name="..."&gt;&lt;Point X="..." Y="..."/&gt;...&lt;/Gesture&gt;.
        /// </summary>
        public bool LoadGesture(Stream stream)
        {
            try
            {
                XElement g = XDocument.Load(stream).Root;
                var points = new List<PointR>();
                foreach (XElement p in g.Descendants("Point"))
                    points.Add(new PointR((double)p.Attribute("X"), (double)p.Attribute("Y")));
                gestures[(string)g.Attribute("Name") ?? ""] = points;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
