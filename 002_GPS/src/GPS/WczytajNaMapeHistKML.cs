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
        internal static void WczytakPlik_KLM()
        {
            try
            {
                string fileName;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.InitialDirectory = @"c:\";
                    dialog.Filter = @"KML files (*.kml)|*.kml|All files (*.*)|*.*";
                    // Index 2 selects "All files" by default, not the KML filter.
                    dialog.FilterIndex = 2;
                    dialog.RestoreDirectory = true;
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dialog.FileName;
                }

                XmlDocument xmlDocument = new XmlDocument();
                // With a null resolver, external DTDs and entities are not fetched while loading.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                // Only the first <coordinates> element is read. Later placemarks and lines in the
                // file are ignored.
                XmlNode oldChild = xmlDocument.GetElementsByTagName("coordinates")[0];
                string innerText = oldChild?.InnerText.Trim() ?? "";
                // Tuples are separated by any run of spaces, tabs or line breaks.
                string[] textLine = innerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if ((innerText != "") && (Enumerable.Count<string>(textLine) > 0))
                {
                    GMapRoute item = new GMapRoute("KML_single_line")
                    {
                        Stroke = new Pen(Brushes.Blue, 2f)
                    };
                    var enumerable = Enumerable.Select<string, (string, int)>(textLine, (value, i) => (value, i));
                    foreach (var tuple in enumerable)
                    {
                        // KML tuples are "lon,lat[,alt]", so field 1 is latitude and field 0 is
                        // longitude.
                        double lat = ProceduryMoje.MStrToFloat(ProceduryMoje.PoKtorymPrzecinku(tuple.Item1, 1));
                        double lng = ProceduryMoje.MStrToFloat(ProceduryMoje.PoKtorymPrzecinku(tuple.Item1, 0));
                        if (tuple.Item2 == 0)
                        {
                            PointLatLng coordinate = new PointLatLng(lat, lng);
                            GMarkerGoogle marker = new GMarkerGoogle(coordinate, GMarkerGoogleType.green)
                            {
                                Tag = "markKlm"
                            };
                            MarkersHistKLM.Markers.Add(marker);
                        }
                        // Both checks can be true when there is a single tuple, which puts a green
                        // and a red marker on the same point.
                        if (tuple.Item2 == Enumerable.Count<string>(textLine) - 1)
                        {
                            PointLatLng coordinate = new PointLatLng(lat, lng);
                            GMarkerGoogle marker2 = new GMarkerGoogle(coordinate, GMarkerGoogleType.red_dot)
                            {
                                Tag = "markKlm"
                            };
                            MarkersHistKLM.Markers.Add(marker2);
                        }
                        item.Points.Add(new PointLatLng(lat, lng));
                    }
                    // Each load adds another route with the same name. Earlier loads stay on the
                    // map until CzyscLinieKLM is called.
                    Historia.LineOverlay.Routes.Add(item);
                }
            }
            catch (Exception exception)
            {
                object[] messageBoxArgs = new object[] { exception };
                MessageBox.Show(string.Format("Błąd: {0}", messageBoxArgs), "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        internal static void CzyscLinieKLM()
        {
            ObservableCollectionThreadSafe<GMapRoute> routes = Historia.LineOverlay.Routes;
            int index = routes.Count - 1;
            // Iterating backwards keeps the remaining indices valid while items are removed.
            while (index >= 0)
            {
                GMapRoute newContactToRemove = Enumerable.ElementAt(routes, index);
                if ((newContactToRemove != null) && newContactToRemove.Name.Equals("KML_single_line"))
                    Historia.LineOverlay.Routes.Remove(newContactToRemove);
                index--;
            }

            ObservableCollectionThreadSafe<GMapMarker> markers = MarkersHistKLM.Markers;
            int count = markers.Count - 1;
            while (count >= 0)
            {
                GMapMarker markerToRemove = Enumerable.ElementAt(markers, count);
                // A marker whose Tag is null throws NullReferenceException here and stops the
                // cleanup part-way.
                if ((markerToRemove != null) && markerToRemove.Tag.ToString().Equals("markKlm"))
                    MarkersHistKLM.Markers.Remove(markerToRemove);
                count--;
            }
        }

        internal static GMapOverlay MarkersHistKLM = new GMapOverlay("KLM_markers");
    }
}
