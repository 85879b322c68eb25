/*
 * Implements a plugin that reports the connector serial number and polygon count, then, after a
 * yes/no prompt, shifts every polygon by 1000 in X and Y in place. It returns a result that flags
 * the changed list and a view refresh.
 */
using System;
using System.Collections.Generic;

namespace FirstPlugin {
    using cncGraF.iPlugin;
    using System.Windows.Forms;

    public class PluginSample : IPlugin {
        public String Name {
            get { return "My first plugin"; }
        }

        public String Description {
            get { return "here a description"; }
        }

        public PluginResult Execute(PluginArgs aPluginArgs) {
            DialogResult dr;

            MessageBox.Show("My first plugin smc5d-p32 s/n: " + aPluginArgs.Connector.SN + " drawing line count: " + aPluginArgs.PolygonList.List.Count);

            // if no lines, exit
            if (aPluginArgs.PolygonList.List.Count == 0) {
                // An empty list and a No answer both return a default PluginResult, which sets
                // neither flag that the final result sets.
                return new PluginResult();
            }

            // ask if user really wants to move the drawing
            dr = MessageBox.Show("Move drawing by x = 1000 y = 1000?", "Move drawing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.No) {
                return new PluginResult();
            }

            // do polygons math
            for (int i = 0; i < aPluginArgs.PolygonList.List.Count; i++) {
                // Each polygon's X is read and written back through the static Polygon helpers, so
                // an X of 250 becomes 1250; Y follows on the next line.
                De.Selmerex.Utility.CNC.Polygon.SetX(aPluginArgs.PolygonList.List[i], De.Selmerex.Utility.CNC.Polygon.GetX(aPluginArgs.PolygonList.List[i]) + 1000);
                De.Selmerex.Utility.CNC.Polygon.SetY(aPluginArgs.PolygonList.List[i], De.Selmerex.Utility.CNC.Polygon.GetY(aPluginArgs.PolygonList.List[i]) + 1000);
            }

            // return value
            PluginResult pr = new PluginResult();
            // The list was edited in place, so the result sets these flags instead of returning
            // new polygons.
            pr.IsPolygonListChanged = true;
            pr.RefreshView = true;
            return pr;
        }
    }
}
