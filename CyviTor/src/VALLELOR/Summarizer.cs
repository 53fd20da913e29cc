using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using Point = AgGateway.ADAPT.ApplicationDataModel.Shapes.Point;
using System.Drawing.Drawing2D;
using System.Drawing;
using VALLELOR.Shp;
using VALLELOR.Vector;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using CyviTor;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;


namespace VALLELOR
{
    /// <summary>
    /// Builds one coverage outline per operation and keeps summary values of its meters;
    /// coverageShp holds the last outline built.
    /// </summary>
    internal class Summarizer
    {
        Catalog catalog;

        const double DEFAULT_RESOLUTION = 2.0;
        /// <summary>
        /// Caps the bitmap's longer side in pixels; past it the resolution coarsens so the bitmap
        /// stays at most about PX_LIMIT pixels on that side.
        /// </summary>
        const int PX_LIMIT = 5000; //increasing this number makes the flat lines bigger.
        private MeterSummary _meterSummary;

        public MultiPolygon coverageShp { get; private set; }
        
        public Summarizer(Catalog catalog)
        {
            this.catalog = catalog;
        }

        internal StampedMeteredValues generateSummary(OperationData operationData)
        {
            // The summary is rebuilt per call and filled while pass lines are read, so it must
            // exist before getPassLines runs.
            _meterSummary = new MeterSummary(catalog, operationData);


            //get width of implement
            double implementWidthMeters = getImplementWidth(operationData);

            // No implement width means no line thickness to draw, so no coverage and no summary
            // are returned.
            if (implementWidthMeters == 0)
                return null;

            IEnumerable<SpatialRecord> spatialRecords = operationData.GetSpatialRecords();
            WorkingData rateMeter = findRateMeter(operationData);

            //get all passes as a multiline
            ShpMultiLine passLines = getPassLines(spatialRecords, rateMeter);
            // Every point was filtered out (no geometry, zero coordinate, zero rate), so there is
            // nothing to draw.
            if (passLines.isEmpty())
            {
                return null;
            }

            //get the extents
            ShpExtents extents = passLines.getExtents();

            // All points coincide, so the extents give no scale for the raster.
            if ((extents.getWidth() + extents.getHeight()) == 0)
                return null;

            //get splay coefficient from latitude
            double splay = GeomUtility.getSplay(extents.getCentroid());

            //get width of implement in map units = meters / splay.
            double implementWidthMapUnits = implementWidthMeters / splay;

            //PROJECT POINTS TO MERCATOR
            ShpMultiLine passLinesMercator = GeomUtility.projectToMercator(passLines);
            ShpExtents extentsMercator = passLinesMercator.getExtents();

            //determine resolution based on extents
            //which will eventually give us how high and wide our bitmap will be.
            //in Ubuntu/Linux, make sure the bitmaps are smaller than 5000x5000.  The raster sizes can exceed 10,000x10,000 after the data gets too big.
            //This seems to be most important with bowties/figure eights and isolated sections.
            //It didn't make as much of a difference around continuous edges.

            VALLELOR.Shp.ShpPolygon mercatorRing = null;

            try
            {
                // Raster size, drawing and tracing can throw on very large extents; any failure is
                // written to stderr and treated as no coverage.
                RasterContext rasterContext = getRasterContext(extentsMercator, implementWidthMapUnits);

                using (DirectBitmap bmp = new DirectBitmap(rasterContext.Width, rasterContext.Height))
                {
                    renderLines(bmp, rasterContext, passLinesMercator, implementWidthMapUnits);
                    // The cast holds because vectorizeBitmap returns a ShpMultiPolygon that is
                    // then used as a single polygon of rings.
                    mercatorRing = (ShpPolygon)vectorizeBitmap(bmp, rasterContext);
                }
            }
            catch(Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }

            // Also reached when the vectorizer found no zones at all.
            if (mercatorRing == null)
                return null;

            //number of map units squared must be greater than minimum required pixels squared
            //for the ring to be rendered on a bitmap.
            double minimumArea = implementWidthMapUnits * implementWidthMapUnits;

            // Rings are pruned while still in Mercator, where minimumArea is in the same units;
            // e.g. a 12 m implement at splay 0.8 gives 15 map units and a 225 square-unit limit.
            removeSmallRings(mercatorRing, minimumArea);

            ShpPolygon ring = GeomUtility.projectToLatLon(mercatorRing);

            // Forcing right-hand winding splits the rings into polygons with outer rings first,
            // which convertGeometry relies on.
            ShpMultiPolygon fixedMp = GeomUtility.ST_ForceRHR(ring);
               
            //SUMMARY
            coverageShp = convertGeometry(fixedMp);

            // Returned even when no meter was summarized; the geometry is read from coverageShp.
            return (_meterSummary.StampedMeteredValues);

        }

        /// <summary>
        /// The first ring of each polygon becomes the exterior and every later ring a hole.
        /// </summary>
        internal MultiPolygon convertGeometry(ShpMultiPolygon multiPolygonOutline)
        {
            MultiPolygon mp = new MultiPolygon();
            foreach (ShpPolygon poly in multiPolygonOutline) {

                Polygon p = new Polygon();
                foreach (ShpRing ring in poly)
                {
                    LinearRing outerRing = convertGeometry(ring);
                    if (p.ExteriorRing == null)
                        p.ExteriorRing = outerRing;
                    else
                        p.InteriorRings.Add(outerRing);

                }

                mp.Polygons.Add(p);
            }
            return mp;
        }

        internal LinearRing convertGeometry(ShpRing ring)
        {
            LinearRing lr = new LinearRing();

            foreach (ShpPoint pt in ring)
            {
                Point p = new Point() { X = pt.x, Y = pt.y };
                lr.Points.Add(p);
            }

            return lr;
        }

        //stop rendering very small rings.
        internal void removeSmallRings(ShpPolygon polygon, double minimumArea)
        {
            //determine if there are any large rings
            bool removeSmall = true;
            foreach (ShpRing ring in polygon)
            {
                if (Math.Abs(ring.calcArea(false)) > minimumArea)
                {
                    removeSmall = false;
                    break;
                }
            }

            //all rings are small. don't remove any, just leave them all
            if (removeSmall == true)
                return;

            for (int i = polygon.Count - 1; i >= 0; i--)
            {
                ShpRing ring = polygon[i];

                // Reads the area cached by calcArea, which the first loop may have stopped
                // computing early; rings are walked backwards so RemoveAt keeps the indexes valid.
                if (Math.Abs(ring.area) < minimumArea)
                {
                    //remove small stuff.
                    polygon.RemoveAt(i);
                }
            }
        }

        internal ShpMultiPolygon vectorizeBitmap(DirectBitmap bitmap, RasterContext rasterContext)
        {
            BitmapRaster raster = new BitmapRaster(bitmap);
            // Runs before tracing so diagonal touches don't yield rings that cross themselves.
            raster.preventBowties();


            ClassifiedDataGrid dataGrid = getDataGrid(raster, rasterContext);

            //trace all coverage lines
            Vectorizer vectorizer = new Vectorizer();
            List<Vectorizer.VectorizeResults> results = vectorizer.vectorize(dataGrid);

            if(results.Count == 0)
            {
                return null;
            }
            //just the first one
            return results.First().polygons;
        }

        internal ClassifiedDataGrid getDataGrid(BitmapRaster raster, RasterContext rasterContext)
        {
            ClassifiedDataGrid dataGrid = new ClassifiedDataGrid(rasterContext);
            for (int y = 0; y < raster.px_height; y++)
            {
                for (int x = 0; x < raster.px_width; x++)
                {
                    dataGrid[x, y] = raster[x, y];
                }
            }

            return dataGrid;
        }

        /// <summary>
        /// Paints white background and black passes at implement width so the raster holds a
        /// two-value coverage mask.
        /// </summary>
        internal void renderLines(DirectBitmap bmp, RasterContext rasterContext, ShpMultiLine passLinesMercator, double implementWidthMapUnits)
        {
            //get minimum scale to ensure lines are always thick enough to be seen.
            double maxScale = Math.Min(rasterContext.xScale, rasterContext.yScale);

            //pixels wide = implement width / map units per pixel. At minimum scale, this is the least amount of pixels we can use per meter.
            float implementWidthPx = (float)Math.Ceiling(implementWidthMapUnits / maxScale);

            using (Graphics graphics = Graphics.FromImage(bmp.Bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

                //fill with white
                using (Brush brush = new SolidBrush(Color.White))
                {
                    graphics.FillRectangle(brush, rect);
                }

                //draw lines within color channel
                using (Pen blackPen = new Pen(Color.Black))
                {
                    // Flat caps keep pass ends from reaching past where logging stopped.
                    blackPen.SetLineCap(LineCap.Flat, LineCap.Flat, DashCap.Round);
                    blackPen.LineJoin = LineJoin.Round;

                    blackPen.Width = implementWidthPx;
                    foreach (ShpLine passLine in passLinesMercator)
                    {
                        System.Drawing.Point[] points = getPoints(passLine, rasterContext);
                        if (points.Length > 1)
                        {
                            graphics.DrawLines(blackPen, points);
                        }
                        else if (points.Length == 1)
                        {
                            //make point into a small ellipse
                            PointF pt = points[0];
                            // Shift by half the pen width so the ellipse is centred on the lone
                            // point.
                            pt.X -= blackPen.Width / 2f;
                            pt.Y -= blackPen.Width / 2f;
                            SizeF size = new SizeF(blackPen.Width, blackPen.Width);
                            RectangleF rect2 = new RectangleF(pt, size);
                            graphics.DrawEllipse(blackPen, rect2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Points are rounded to whole pixels by PointToXY.
        /// </summary>
        internal System.Drawing.Point[] getPoints(ShpLine passLine, RasterContext rasterContext)
        {
            System.Drawing.Point[] ptsMercator = new System.Drawing.Point[passLine.Count];
            for (int i = 0; i < passLine.Count; i++) //this seems to be the least buggy for line rendering
            {
                int x;
                int y;
                rasterContext.PointToXY(passLine[i], out x, out y);
                ptsMercator[i] = new System.Drawing.Point(x, y);
            }
            return ptsMercator;
        }

        internal RasterContext getRasterContext(ShpExtents mercatorExtents, double implementWidthMapUnits)
        {
            //determine resolution based on extents
            //which will eventually give us how high and wide our bitmap will be.
            double mapMetersWidth = mercatorExtents.getWidth();
            double mapMetersHeight = mercatorExtents.getHeight();
            double maxMapMeters = Math.Max(mapMetersWidth, mapMetersHeight);

            double resolution = DEFAULT_RESOLUTION;
            // The default 2.0 map units per pixel is kept unless the larger extent would need more
            // than PX_LIMIT pixels; e.g. 20000 units gives a resolution of 4.0.
            if ((maxMapMeters / resolution) > PX_LIMIT)
                resolution = maxMapMeters / PX_LIMIT;

            // One pixel is added on top of the rounded-up implement width and passed to
            // RasterContext.
            int widthPx = (int)Math.Ceiling(implementWidthMapUnits / resolution) + 1;

            return new RasterContext(mercatorExtents, resolution, widthPx);
        }

        //Summarize

        internal WorkingData findRateMeter(OperationData operationData)
        {
            //app rate meter = vrAppRateVolumeActual, vrAppRateMassActual
            //seed rate meter = vrSeedRateMassActual, vrSeedRateSeedsActual

            //Find first working data content of all device configurations
            for (int i = 1; i >= 0; i--)
            {
                foreach (DeviceElementUse du in operationData.GetDeviceElementUses(i))
                {
                    foreach (WorkingData wData in du.GetWorkingDatas())
                    {
                        string wDataString = wData.Representation.Code;
                        // Only these representation codes count as a rate; the first match is
                        // used.
                        if (wDataString == "vrAppRateVolumeActual" || wDataString == "vrAppRateMassActual" || wDataString == "vrSeedRateMassActual" || wDataString == "vrSeedRateSeedsActual" || wDataString == "vrYieldWetMass")
                        {
                            return wData;
                        }
                    }
                }
            }

            return null;
        }

        internal ShpMultiLine getPassLines(IEnumerable<SpatialRecord> spatialRecords, WorkingData rateMeter)
        {
            //Get extents
            ShpMultiLine passLines = new ShpMultiLine();
            ShpLine ring = new ShpLine(); //For quick filtering.

            // A gap needs both more than 2 seconds and more than 10 meters to start a new pass
            // line.
            double maxSeconds = 2; //If there are no points for two seconds, then we're going to skip ahead incase it's a point before the operation starts.
            DateTime lastDateTime = DateTime.MinValue;

            double maxBreachMeters = 10;
            ShpPoint lastShpPt = null;

            foreach (SpatialRecord record in spatialRecords)
            {
                if (!(record.Geometry is Point shp))
                    continue;
                // Points at zero latitude or longitude are treated as unset positions and dropped.
                if (shp.X == 0 || shp.Y == 0)
                    continue;
                ShpPoint shpPt = new ShpPoint() { x = shp.X, y = shp.Y };
                if (shpPt.validate())
                {
                    //this is pretty slow to do it point-by-point.
                    if (_meterSummary?.accumulateSummaryValues != null)
                        _meterSummary.accumulateSummaryValues(record);


                    bool accepted = true;
                    bool discontinuity = false;
                    if (rateMeter != null)
                    {
                        NumericRepresentationValue repVal = record.GetMeterValue(rateMeter) as NumericRepresentationValue;
                        // A missing, zero or negative rate means the implement was not applying,
                        // so the point is dropped and the current line is closed.
                        if (repVal?.Value?.Value == null || repVal.Value.Value <= 0)
                        {
                            //don't use this pt.
                            accepted = false;
                            //possible discontinuity.
                        }
                    }

                    if (lastDateTime != DateTime.MinValue && lastShpPt != null)
                    {
                        double seconds = (record.Timestamp - lastDateTime).TotalSeconds;
                        double meters = GeomUtility.ST_Distance(lastShpPt, shpPt);


                        // A jump over 1000 m skips this point and resets the last point, so the
                        // next point starts fresh without closing the current line.
                        if (meters > 1000)
                        {
                            //first or last point is probably an outlier.
                            lastShpPt = null;
                            lastDateTime = DateTime.MinValue;
                            continue;
                        }

                        // A negative time step means records are out of order, which also closes
                        // the line.
                        if (((seconds > maxSeconds) && (meters > maxBreachMeters)) || (seconds < 0))
                        {
                            //you have breached the max time and distance
                            discontinuity = true;
                            //don't trust this edge.
                            //Some equipment doesn't stream data between pass lines. If that is the case, then this if statement is only hit when it's time to update the line to a new one.
                            lastShpPt = null;
                            lastDateTime = DateTime.MinValue;
                        }
                    }

                    if (!accepted)
                    {
                        discontinuity = true;
                    }

                    if (discontinuity && ring.Count > 0)
                    {
                        passLines.Add(ring);
                        ring = new ShpLine();
                    }

                    if (accepted)
                    {
                        ring.Add(shpPt);
                        lastShpPt = shpPt;
                        lastDateTime = record.Timestamp;
                    }
                }
            }

            if (ring.Count > 0)
                passLines.Add(ring);

            return passLines;
        }

        internal double getImplementWidth(OperationData operationData)
        {
            //Handle multiple implement widths.
            double implementWidthMeters = 0;
            // Takes the largest width, physical or working, over all implements at levels 1 and 0.
            for (int i = 1; i >= 0; i--)
            {
                foreach (DeviceElementUse deu in operationData.GetDeviceElementUses(i))
                {
                    // Uses that don't resolve to an ImplementConfiguration add no width.
                    ImplementConfiguration implement = catalog.DeviceElementConfigurations.Find(x => x.Id.ReferenceId == deu.DeviceConfigurationId) as ImplementConfiguration;

                    if (implement == null)
                        continue;

                    if (implement.PhysicalWidth != null)
                    {
                        double maxVal_meters = UnitSystemMapper.getValue(implement.PhysicalWidth, "m");
                        implementWidthMeters = Math.Max(implementWidthMeters, maxVal_meters);
                    }

                    if (implement.Width != null)
                    {
                        double maxVal_meters = UnitSystemMapper.getValue(implement.Width, "m");
                        implementWidthMeters = Math.Max(implementWidthMeters, maxVal_meters);
                    }
                }
            }

            return implementWidthMeters;
        }
    }
}
