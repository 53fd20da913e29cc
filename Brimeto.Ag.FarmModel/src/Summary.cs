/*
 * Holds the farm-model collections and, through FinalizeSummary, turns each task's raw samples
 * into estimated totals. For each session, FinalizeDataSet walks the data sets and FinalizeSamples
 * walks their samples. FinalizeSampleVal adds each value's product quantity and area to a
 * dictionary that lives for that session only, and UpdateTotals then writes the sums into the
 * session's product, vehicle, implement and operator uses. SetTaskType reads the sensor statistics
 * and tank-mix uses that this pass produces, so it must run afterwards. Negligible sessions, and
 * tasks left with no sessions, are then dropped, and Dispose releases each data set's samples.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
	public class Summary : IDisposable
	{
		/// <summary>
		/// Together with the two constants below, these thresholds control pruning. A session is
		/// dropped only if it falls short on all three.
		/// </summary>
		public static readonly TimeSpan MinimumSessionTime = TimeSpan.FromMinutes(10.0);

		public const double MinimumAreaInHectares = .01;

		public const int MinimumSamplePoints = 10;

		/// <summary>
		/// Every collection starts empty. WorkOrders is a plain HashSet, and LogMessages and
		/// OperationTypes are plain lists rather than IsDeleteSet.
		/// </summary>
		public Summary()
		{
			this.Clients = new IsDeleteSet<Client>();
			this.Farms = new IsDeleteSet<Farm>();
			this.Fields = new IsDeleteSet<Field>();
			this.Tasks = new IsDeleteSet<Task>();
			this.Products = new IsDeleteSet<Product>();
			this.Operators = new IsDeleteSet<Operator>();
			this.Vehicles = new IsDeleteSet<Vehicle>();
			this.Implements = new IsDeleteSet<Implement>();
			this.Crops = new IsDeleteSet<Crop>();
			this.LogMessages = new List<LogMessage>();
            this.WorkOrders = new HashSet<WorkOrder>();
            this.Markers = new IsDeleteSet<Marker>();
            this.Tags = new IsDeleteSet<Tag>();
            this.OperationTypes = new List<string>();
		}

		public Source Source { get; set; }

		public IIsDeletedSet<Client> Clients { get; private set; }

		public IIsDeletedSet<Farm> Farms { get; private set; }

		public IIsDeletedSet<Field> Fields { get; private set; }

		public IIsDeletedSet<Task> Tasks { get; private set; }

		public IIsDeletedSet<Operator> Operators { get; private set; }

		public IIsDeletedSet<Vehicle> Vehicles { get; private set; }

		public IIsDeletedSet<Implement> Implements { get; private set; }

		public IIsDeletedSet<Product> Products { get; private set; }

		public IIsDeletedSet<Crop> Crops { get; private set; }

        public ICollection<WorkOrder> WorkOrders { get; private set; }

        public IIsDeletedSet<Marker> Markers { get; private set; }

        public IIsDeletedSet<Tag> Tags { get; private set; }

		public IList<LogMessage> LogMessages { get; private set; }

        public IList<string> OperationTypes { get; set; }
        
        public void FinalizeSummary()
		{
			// FinalizeSession fills the product statistics and the tank-mix uses that SetTaskType
			// inspects, so these two calls must stay in this order.
			foreach (Task task in this.Tasks)
			{
				FinalizeSession(task);
				SetTaskType(task);
			}

			// Pruning runs only after every task has been finalized, because the area test reads
			// the AreaHectares.Estimated value that FinalizeSession sets.
			foreach (Task task in this.Tasks)
			{
				// All three tests must hold for a session to be removed. For example, a 5-minute
				// session over 0.005 ha with 50 samples stays, because it has enough samples.
				task.Sessions.RemoveAll(
					session =>
					SessionDurationLessThanMinimum(session, MinimumSessionTime)
					&& IsSmallerThanMinimumArea(session, MinimumAreaInHectares)
					&& HasLessThanMinimumSamples(session, MinimumSamplePoints));
			}

			// ToList takes a snapshot of the empty tasks, so the set is not modified while it is
			// being enumerated.
			foreach (var task in this.Tasks.Where(NoSessions).ToList())
			{
				this.Tasks.Remove(task);
			}
		}

		private static bool SessionDurationLessThanMinimum(Session session, TimeSpan minTime)
		{
			// The comparison is <=, so a session lasting exactly ten minutes counts as short.
			return session.EndUTC - session.StartUTC <= minTime;
		}

		private static bool IsSmallerThanMinimumArea(Session s, double minAreaInHectares)
		{
			// Takes the larger of the estimate and the report, treating a missing report as 0. For
			// example, 0.008 ha estimated with 0.02 ha reported is not small.
			return Math.Max(s.AreaHectares.Estimated, s.AreaHectares.Reported ?? 0) < minAreaInHectares;
		}

		private static bool HasLessThanMinimumSamples(Session s, int minSampleCount)
		{
			// Counts the samples of all the session's data sets combined.
			return s.DataSets.Sum(o => o.Samples.Count) < minSampleCount;
		}

		private static bool NoSessions(Task t)
		{
			return !t.Sessions.Any();
		}

		private static void FinalizeSession(Task task)
		{
            foreach (Session task_session in task.Sessions)
            {
                // This is measured before FinalizeDataSet, which can move EndUTC later, so the
                // time totals use the span as it stood on entry.
                double sessionTime = (task_session.EndUTC - task_session.StartUTC).TotalSeconds;

                // Holds, for each product, the summed quantity and the summed area in square
                // metres for this session only.
                Dictionary<Product, Tuple<double, double>> productTotals = new Dictionary<Product, Tuple<double, double>>();
                double sessionArea = FinalizeDataSet(task_session, productTotals);
                task_session.AreaHectares.Estimated = sessionArea;

                UpdateTotals(task_session, sessionArea, sessionTime, productTotals);
			}

		}

		private static void UpdateTotals(Session session, double sessionArea, double sessionTime, Dictionary<Product, Tuple<double, double>> productTotals)
		{
			// Estimated values are assigned from this session's sums and replace whatever was
			// there before.
			foreach (KeyValuePair<Product, Tuple<double, double>> pair in productTotals)
			{
				Product product = pair.Key;
				Tuple<double, double> totals = pair.Value;
				// Matches with Product's == operator. A ProductUse created below is added to the
				// session so that later lookups find it.
				ProductUse productUse = session.Products.FirstOrDefault(p => p.Product == product);
                if (productUse == null)
                {
                    // A tank mix gets a TankMixProductUse that copies its recipe. SetTaskType's
                    // fallback later reads the form from it.
                    if (product != null && product is TankMix)
                    {
                        productUse = new TankMixProductUse((TankMix) product);
                    }
                    else
                    {
                        productUse = new ProductUse() { Product = product };
                    }
                    session.Products.Add(productUse);
                }

                productUse.QuantityTotals.Estimated = totals.Item1;
				// Converts summed square metres to hectares: 15000 m² becomes 1.5 ha.
				productUse.AreaTotals.Estimated = totals.Item2 * (.0001);
			}

			// Vehicles and implements receive both the session area and the duration, while
			// operators receive only the duration.
			foreach (VehicleUse vehicleUse in session.Vehicles)
			{
				vehicleUse.AreaTotals.Estimated = sessionArea;
				vehicleUse.TimeTotals.Estimated = sessionTime;
			}

			foreach (ImplementUse implementUse in session.Implements)
			{
				implementUse.AreaTotals.Estimated = sessionArea;
				implementUse.TimeTotals.Estimated = sessionTime;
			}

			foreach (OperatorUse operatorUse in session.Operators)
			{
				operatorUse.TimeTotals.Estimated = sessionTime;
			}
		}

		private static double FinalizeDataSet(Session session, Dictionary<Product, Tuple<double, double>> productTotals)
		{
			double sessionArea = 0;
            // Scales square metres to hectares.
            double offset = 0.0001;
			foreach (DataSet dataset in session.DataSets)
			{
				double datasetArea = FinalizeSamples(session, productTotals, dataset);
                datasetArea = datasetArea * offset;

                // The session area is the largest data-set area, not the sum: data sets of 3.0 ha
                // and 2.0 ha give 3.0 ha.
                if (datasetArea > sessionArea)
                {
                    sessionArea = datasetArea;
                }
            }

            return sessionArea;
        }

        /// <summary>
        /// Extends the session end to the latest sample time and folds each sample's values into
        /// productTotals. It returns the data set's summed sample area in square metres.
        /// </summary>
        private static double FinalizeSamples(Session session, Dictionary<Product, Tuple<double, double>> productTotals, DataSet dataset)
        {
            double datasetArea = 0;
            foreach (Sample sample in dataset.Samples)
            {
                if (session.EndUTC < sample.CreatedUTC)
                {
                    session.EndUTC = sample.CreatedUTC;
                }

                FinalizeSampleVal(productTotals, dataset, sample);

                datasetArea += sample.Area;

                // Copies each sample's markers into the session, skipping any that are already
                // present.
                foreach (Marker marker in sample.Markers)
                {
                    if (!session.Markers.Contains(marker))
                    {
                        session.Markers.Add(marker);
                    }
                }
            }
            return datasetArea;
        }

        /// <summary>
        /// For each value, records the sensor use on the data set and feeds its running statistics
        /// and sections. It then adds the value's product quantity and area to productTotals and to
        /// the per-product sensor statistics.
        /// </summary>
        private static void FinalizeSampleVal(Dictionary<Product, Tuple<double, double>> productTotals, DataSet dataset, Sample sample)
        {
            foreach (SampleValue sampleValue in sample.SampleValues)
            {
                SensorUse sensorUse = sampleValue.SensorUseValue.SensorUse;
				if (sensorUse != null)
				{
					if (!dataset.SensorUses.Contains(sensorUse))
					{
						dataset.SensorUses.Add(sensorUse);
					}

					sensorUse.Statistics.AddValue(sampleValue.SensorUseValue.Value);

					// A subsection's parent section is added only when the subsection itself is
					// newly recorded here.
					if (sampleValue.Section != null && !sensorUse.SectionUses.Contains(sampleValue.Section))
					{
						sensorUse.SectionUses.Add(sampleValue.Section);

						SubSection subSection = sampleValue.Section as SubSection;

						if (subSection != null)
						{
							Section section = subSection.Section;

							if (section != null && !sensorUse.SectionUses.Contains(section))
							{
								sensorUse.SectionUses.Add(section);
							}
						}
					}
				}

				// Values without a product contribute to the sensor statistics only.
				Product product = sampleValue.Product;
                if (product != null)
                {
                    Tuple<double?, double?> productTotalPair = (Tuple<double?, double?>) GetSampleValueProductTotals(sampleValue, sample.Area,
                        sample.Distance, sample.Duration);

                    double? productTotal = productTotalPair.Item1;
                    double? productArea = productTotalPair.Item2;

                    // Both parts are null when the sensor type or units are not handled, and such
                    // values are left out of the totals.
                    if (productTotal.HasValue && productArea.HasValue)
                    {
                        // Running pairs are summed: (5 kg, 6 m²) followed by (3 kg, 6 m²) gives (8
                        // kg, 12 m²).
                        if (productTotals.ContainsKey(product))
                        {
                            productTotals[product] = Tuple.Create(productTotals[product].Item1 + productTotal.Value,
                                productTotals[product].Item2 + productArea.Value);
                        }
                        else
                        {
                            productTotals.Add(product, Tuple.Create(productTotal.Value, productArea.Value));
                        }

                        if (sensorUse != null)
                        {
                            UpdateProductStats(sensorUse, sampleValue, product, productArea.Value);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Leaves an already-set type alone. Otherwise it ORs in a flag for each activity the
		/// sensor data shows, so one task can end up as, for example, Harvest | Spraying.
		/// </summary>
		private static void SetTaskType(Task task)
		{
			if (task.Type != TaskType.None)
			{
				return;
			}

			// Flattens all sensor uses across every data set of every session.
			IEnumerable<SensorUse> sensorUses =
				task.Sessions.SelectMany(session => session.DataSets, (session, dataset) => new { session, dataset })
					.SelectMany(a => a.dataset.SensorUses, (a, sensoruse) => sensoruse);

			foreach (var sensorUse in sensorUses)
			{
				if (sensorUse.Sensor.SensorType == SensorType.GrainMoisture
					|| sensorUse.Sensor.SensorType == SensorType.GrainFlow
					|| sensorUse.Sensor.SensorType == SensorType.MassYield
					|| sensorUse.ProductStats.Any(p => p.Key is Commodity))
				{
					task.Type |= TaskType.Harvest;
				}

				if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Seed || p.Key.Form == ProductForm.GranularSeed))
				{
					task.Type |= TaskType.Planting;
				}

				if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Solid))
				{
					task.Type |= TaskType.Spreading;
				}

				if (sensorUse.ProductStats.Any(p => p.Key.Form == ProductForm.Liquid))
				{
					task.Type |= TaskType.Spraying;
				}
			}

			// Fallback for when the sensor statistics decided nothing: uses the form of the
			// tank-mix product uses that UpdateTotals added.
			if (task.Type == TaskType.None)
			{
				IEnumerable<TankMixProductUse> tankMixUses = task.Sessions.SelectMany(
					session => session.Products,
					(session, productUse) => new { session, productUse }).Where(a => a.productUse is TankMixProductUse).Select(a => (TankMixProductUse)a.productUse);

				if (tankMixUses.Any(o => o.Form == ProductForm.Solid))
				{
					task.Type |= TaskType.Spreading;
				}

				if (tankMixUses.Any(o => o.Form == ProductForm.Liquid))
				{
					task.Type |= TaskType.Spraying;
				}
			}
		}

		/// <summary>
		/// Returns (quantity, area in square metres) for one sample value, or (null, null) when the
		/// value cannot be converted.
		/// </summary>
		private static Tuple <double?, double?> GetSampleValueProductTotals(SampleValue sampleValue, double sampleArea, double sampleDistance, double sampleDuration)
		{
			double? productTotal = null;
			double? productArea = null;

			double area = sampleArea;

			// A section narrows the area to its own strip. For example, a width of 3 m over 2 m of
			// travel gives 6 m² instead of the whole sample area.
			if (sampleValue.Section != null)
			{
				area = sampleValue.Section.Width * sampleDistance;
			}

			Product product = sampleValue.Product;
			if (product != null && sampleValue.SensorUseValue.SensorUse != null)
			{
				if (product is Commodity)
				{
					switch (sampleValue.SensorUseValue.SensorUse.Sensor.SensorType)
					{
						// For example, 2.5 kg/s over a 2 s sample gives 5 kg.
						case SensorType.GrainFlow:
						case SensorType.CottonFlow:
						case SensorType.BulkFlow:
							// kg/s value times sample duration to get kilograms
							productTotal = sampleValue.SensorUseValue.Value*sampleDuration;
							break;
						case SensorType.MassYield:
							// kg/m2 value times area to get kilogram
							productTotal = sampleValue.SensorUseValue.Value*area;
							break;
						case SensorType.Mass:
							productTotal = sampleValue.SensorUseValue.Value;
							break;
					}
				}
				else
				{
					// Absolute units are taken as the quantity directly. Per-square-metre units
					// are multiplied by the area, so 0.02 L/m² over 6 m² gives 0.12 L. Any other
					// unit yields no quantity.
					Units units = sampleValue.SensorUseValue.SensorUse.Sensor.Units;
					switch (units)
					{
						case Units.Kg:
						case Units.count:
						case Units.L:
						case Units.Seed:
							productTotal = sampleValue.SensorUseValue.Value;
							break;
						case Units.Kg_m2:
						case Units.L_m2:
						case Units.KgN_m2:
						case Units.count_m2:
						case Units.Seed_m2:
							productTotal = sampleValue.SensorUseValue.Value*area;
							break;
					}
				}
			}

			// An area is returned only alongside a quantity, so callers can test both for
			// HasValue.
			if (productTotal != null)
			{
				productArea = area;
			}

			return Tuple.Create(productTotal, productArea);
		}

		/// <summary>
		/// Creates a SensorStats for a product on first use. It then adds the value, weighted by
		/// area, to the sensor use and to every channel whose sections include this value's
		/// section.
		/// </summary>
		private static void UpdateProductStats(SensorUse sensorUse, SampleValue sampleValue, Product product, double productArea)
		{
			if (!sensorUse.ProductStats.ContainsKey(product))
			{
				sensorUse.ProductStats.Add(product, new SensorStats());
			}

			sensorUse.ProductStats[product].AddValue(sampleValue.SensorUseValue.Value, productArea);

			ISection section = sampleValue.Section;
			if (section != null)
			{
				foreach (SensorChannelUse channelUse in sensorUse.ChannelUses)
				{
					if (channelUse.Sections.Contains(section))
					{
						if (!channelUse.ProductStats.ContainsKey(product))
						{
							channelUse.ProductStats.Add(product, new SensorStats());
						}
						channelUse.ProductStats[product].AddValue(sampleValue.SensorUseValue.Value, productArea);
					}
				}
			}
		}
		
        /// <summary>
        /// Disposes the sample collection of every data set in every session of every task.
        /// </summary>
        public void Dispose()
        {
	        foreach (var task in this.Tasks)
	        {
		        foreach (var session in task.Sessions)
		        {
			        foreach (var dataSet in session.DataSets)
			        {
				        dataSet.Samples.Dispose();
			        }
		        }
	        }
        }
    }
}
