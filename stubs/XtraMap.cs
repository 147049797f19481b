// Stand-in for the UI suite's map control (DevExpress.XtraMap), a renderer that no registry here
// serves. It keeps its layers, their items, the zoom level and the centre point, draws each
// callout's text at its place, and raises the tile provider's WebRequest whenever it would ask
// for tiles (its centre or zoom is set). It sends nothing over the network.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
	public enum AreaMeasurementUnit
	{
		SquareMeter
	}

	public enum MeasureUnit
	{
		Meter
	}

	public class GeoPoint
	{
		public GeoPoint(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; private set; }

		public double Longitude { get; private set; }
	}

	public class MapItem
	{
	}

	public class MapCallout : MapItem
	{
		public string Text { get; set; }

		public GeoPoint Location { get; set; }
	}

	public class MapItemStorage
	{
		public List<MapItem> Items { get; } = new List<MapItem>();
	}

	public class LayerBase
	{
	}

	public class VectorItemsLayer : LayerBase
	{
		public MapItemStorage Data { get; set; }
	}

	public class ImageLayer : LayerBase
	{
		public OpenStreetMapDataProvider DataProvider { get; set; }
	}

	public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);

	public class MapWebRequestEventArgs : EventArgs
	{
		public string Referer { get; set; }

		public string UserAgent { get; set; }
	}

	public class OpenStreetMapDataProvider
	{
		public event MapWebRequestEventHandler WebRequest;

		/// <summary>
		/// Raises WebRequest once per call with empty Referer and UserAgent, and nothing a handler
		/// sets there is read; DevExpress raises it for tile requests and sends those values.
		/// </summary>
		internal void RequestTiles()
		{
			if (WebRequest != null)
			{
				WebRequest(this, new MapWebRequestEventArgs());
			}
		}
	}

	public class MeasurementToolbarOptions
	{
		public bool ShowAreaButton { get; set; }
	}

	public class MapMeasurements
	{
		public AreaMeasurementUnit AreaUnits { get; set; }

		public MeasureUnit DistanceUnits { get; set; }

		public bool ShowToolbar { get; set; }

		public MeasurementToolbarOptions ToolbarOptions { get; } = new MeasurementToolbarOptions();
	}

	public class NavigationPanelOptions
	{
		public string XCoordinatePattern { get; set; }

		public string YCoordinatePattern { get; set; }
	}

	public class MapControl : Control, ISupportInitialize
	{
		private double zoomLevel = 1.0;

		private GeoPoint centerPoint = new GeoPoint(0.0, 0.0);

		public MapControl()
		{
			DoubleBuffered = true;
			BackColor = Color.White;
		}

		public List<LayerBase> Layers { get; } = new List<LayerBase>();

		public MapMeasurements Measurements { get; } = new MapMeasurements();

		public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();

		public double ZoomLevel
		{
			get { return zoomLevel; }
			set { zoomLevel = value; RequestTiles(); }
		}

		public GeoPoint CenterPoint
		{
			get { return centerPoint; }
			set { centerPoint = value; RequestTiles(); }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void RequestTiles()
		{
			foreach (LayerBase layer in Layers)
			{
				ImageLayer imageLayer = layer as ImageLayer;
				if (imageLayer != null && imageLayer.DataProvider != null)
				{
					imageLayer.DataProvider.RequestTiles();
				}
			}
			Invalidate();
		}

		// Web Mercator: the world is 256 * 2^zoom pixels wide.
		private PointF ToPixels(GeoPoint point)
		{
			double size = 256.0 * Math.Pow(2.0, zoomLevel);
			double latitude = point.Latitude * Math.PI / 180.0;
			double x = (point.Longitude + 180.0) / 360.0 * size;
			double y = (1.0 - Math.Log(Math.Tan(latitude) + 1.0 / Math.Cos(latitude)) / Math.PI) / 2.0 * size;
			return new PointF((float)x, (float)y);
		}

		/// <summary>
		/// Draws only callouts, as red dots with their text; no tiles, measurement toolbar or
		/// navigation panel are drawn, whereas DevExpress shows the image layer's tiles.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			PointF center = ToPixels(centerPoint);
			foreach (LayerBase layer in Layers)
			{
				VectorItemsLayer itemsLayer = layer as VectorItemsLayer;
				if (itemsLayer == null || itemsLayer.Data == null)
				{
					continue;
				}
				foreach (MapItem item in itemsLayer.Data.Items)
				{
					MapCallout callout = item as MapCallout;
					if (callout == null)
					{
						continue;
					}
					PointF place = ToPixels(callout.Location);
					float x = place.X - center.X + Width / 2f;
					float y = place.Y - center.Y + Height / 2f;
					e.Graphics.FillEllipse(Brushes.Red, x - 3f, y - 3f, 6f, 6f);
					e.Graphics.DrawString(callout.Text, Font, Brushes.Black, x + 4f, y - Font.Height);
				}
			}
		}
	}
}
