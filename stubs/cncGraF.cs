// stand-in for the cncGraF host and its libraries
using System;
using System.Collections.Generic;

namespace cncGraF.iPlugin {
    public interface IPlugin {
        String Name { get; }
        String Description { get; }
        PluginResult Execute(PluginArgs aPluginArgs);
    }

    public class Connector {
        public String SN;
    }

    public class PolygonList {
        // a polygon is its points' coordinates x0, y0, x1, y1, ...
        public List<double[]> List = new List<double[]>();
    }

    public class PluginArgs {
        public Connector Connector = new Connector();
        public PolygonList PolygonList = new PolygonList();
    }

    public class PluginResult {
        public bool IsPolygonListChanged;
        public bool RefreshView;
    }

    public static class Host {
        // mono cncGraF.exe PLUGIN.dll SN x,y,x,y... x,y,...
        public static void Main(String[] aArgs) {
            PluginArgs pa = new PluginArgs();
            pa.Connector.SN = aArgs[1];
            for (int i = 2; i < aArgs.Length; i++) {
                pa.PolygonList.List.Add(Array.ConvertAll(aArgs[i].Split(','), double.Parse));
            }
            IPlugin p = (IPlugin)Activator.CreateInstance(Array.Find(System.Reflection.Assembly.LoadFrom(aArgs[0]).GetTypes(), typeof(IPlugin).IsAssignableFrom));
            Console.WriteLine(p.Name + ": " + p.Description);
            Console.WriteLine("changed: " + p.Execute(pa).IsPolygonListChanged);
            foreach (double[] d in pa.PolygonList.List) {
                Console.WriteLine(String.Join(",", d));
            }
        }
    }
}

namespace De.Selmerex.Utility.CNC {
    // a polygon's position is its first point
    public static class Polygon {
        public static double GetX(double[] aPolygon) {
            return aPolygon[0];
        }

        public static double GetY(double[] aPolygon) {
            return aPolygon[1];
        }

        public static void SetX(double[] aPolygon, double aX) {
            Move(aPolygon, 0, aX);
        }

        public static void SetY(double[] aPolygon, double aY) {
            Move(aPolygon, 1, aY);
        }

        static void Move(double[] aPolygon, int aStart, double aValue) {
            double d = aValue - aPolygon[aStart];
            for (int i = aStart; i < aPolygon.Length; i += 2) {
                aPolygon[i] += d;
            }
        }
    }
}
