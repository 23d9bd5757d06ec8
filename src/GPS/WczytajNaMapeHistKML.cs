/*
 * Loads a KML file picked by the user and draws its first coordinates list as a blue route on the
 * history overlay. A green marker goes on the first point and a red dot on the last. The route
 * goes into Historia.LineOverlay and the markers into MarkersHistKML. CzyscLinieKML later finds
 * them by the route name "KML_single_line" and the marker tag "markKml". Any exception during
 * loading is shown in a message box instead of being passed on.
 */
namespace GPS
{
    using GMap.NET;
    using GMap.NET.ObjectModel;
    using GMap.NET.WindowsForms;
    using GMap.NET.WindowsForms.Markers;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    internal static class WczytajNaMapeHistKML
    {
        internal static void WczytajPlik_KML()
        {
            try
            {
                string fileName;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.InitialDirectory = @"c:\";
                    dialog.Filter = @"KML files (*.kml)|*.kml|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects "All files".
                    dialog.FilterIndex = 2;
                    dialog.RestoreDirectory = true;
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dialog.FileName;
                }

                XmlDocument xmlDocument = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external DTDs or entities named
                // by the file.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                // Only the first coordinates element is used, and any later placemarks are
                // ignored. If there is none, the indexer returns null, the text becomes empty, and
                // nothing is drawn.
                XmlNode coordinatesNode = xmlDocument.GetElementsByTagName("coordinates")[0];
                string innerText = coordinatesNode?.InnerText.Trim() ?? "";
                // Tuples are separated by any run of spaces, tabs or line breaks.
                string[] textLine = innerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if ((innerText != "") && (Enumerable.Count<string>(textLine) > 0))
                {
                    GMapRoute route = new GMapRoute("KML_single_line")
                    {
                        Stroke = new Pen(Brushes.Blue, 2f)
                    };
                    // Each tuple is paired with its index, so the first and last points can be
                    // spotted.
                    foreach (var tuple in Enumerable.Select<string, (string, int)>(textLine, (value, i) => (value, i)))
                    {
                        // Field 1 becomes the latitude and field 0 the longitude, which matches
                        // the KML order of longitude, latitude, altitude.
                        double lat = ProceduryMoje.MStrToFloat(ProceduryMoje.PoKtorymPrzecinku(tuple.Item1, 1));
                        double lng = ProceduryMoje.MStrToFloat(ProceduryMoje.PoKtorymPrzecinku(tuple.Item1, 0));
                        if (tuple.Item2 == 0)
                        {
                            PointLatLng coordinate = new PointLatLng(lat, lng);
                            GMarkerGoogle marker = new GMarkerGoogle(coordinate, GMarkerGoogleType.green)
                            {
                                Tag = "markKml"
                            };
                            MarkersHistKML.Markers.Add(marker);
                        }
                        // With three tuples the red marker goes at index 2. With a single tuple,
                        // index 0 is both first and last, so both markers sit on the same point.
                        if (tuple.Item2 == Enumerable.Count<string>(textLine) - 1)
                        {
                            PointLatLng coordinate = new PointLatLng(lat, lng);
                            GMarkerGoogle marker2 = new GMarkerGoogle(coordinate, GMarkerGoogleType.red_dot)
                            {
                                Tag = "markKml"
                            };
                            MarkersHistKML.Markers.Add(marker2);
                        }
                        route.Points.Add(new PointLatLng(lat, lng));
                    }
                    // Each load adds another route with the same name. Earlier loads stay on the
                    // map until CzyscLinieKML is called.
                    Historia.LineOverlay.Routes.Add(route);
                }
            }
            catch (Exception exception)
            {
                // The message shows the full exception text, including the stack trace.
                MessageBox.Show(string.Format("Błąd: {0}", exception), "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        internal static void CzyscLinieKML()
        {
            ObservableCollectionThreadSafe<GMapRoute> routes = Historia.LineOverlay.Routes;
            int index = routes.Count - 1;
            while (index >= 0)
            {
                // The loop walks backwards so that removing an item does not shift the indices
                // still to be visited.
                GMapRoute routeToRemove = Enumerable.ElementAt(routes, index);
                if ((routeToRemove != null) && routeToRemove.Name.Equals("KML_single_line"))
                    Historia.LineOverlay.Routes.Remove(routeToRemove);
                index--;
            }

            ObservableCollectionThreadSafe<GMapMarker> markers = MarkersHistKML.Markers;
            int markerIndex = markers.Count - 1;
            while (markerIndex >= 0)
            {
                GMapMarker markerToRemove = Enumerable.ElementAt(markers, markerIndex);
                if ((markerToRemove != null) && markerToRemove.Tag.ToString().Equals("markKml"))
                    MarkersHistKML.Markers.Remove(markerToRemove);
                markerIndex--;
            }
        }

        /// <summary>
        /// This overlay is shared and lives as long as the program. It holds only the start and end
        /// markers from the KML loads.
        /// </summary>
        internal static GMapOverlay MarkersHistKML = new GMapOverlay("KML_markers");
    }
}
