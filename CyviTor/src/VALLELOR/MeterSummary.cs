/*
 * Accumulates per-operation totals (area, seed or applied amount, wet and dry yield, average
 * moisture) from a stream of spatial records. The constructor first collects whole-implement
 * meters by representation code, then, for planting only, builds per-row meter sets and
 * per-product summaries, and finally picks one of four accumulation methods by operation type.
 * Callers invoke accumulateSummaryValues once per spatial record, which adds into the private
 * running totals. The totals are read back as unit-mapped values through the public properties, or
 * all at once through StampedMeteredValues, whose contents depend on the same operation type.
 */
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using CyviTor;

namespace VALLELOR {
	internal class MeterSummary {
		/// <summary>
		/// Turns square feet into acres, so 43560 square feet gives exactly 1 acre.
		/// </summary>
		public const double SQUARE_FEET_PER_ACRE = 43560.0;

		/// <summary>
		/// One planted row section: its width in inches and the meters read from it for each
		/// record. Any meter stays null when the section has no working data with the matching
		/// code.
		/// </summary>
		private class RowConfiguration {
			public double widthIn;
			public WorkingData statusMeter;
			public WorkingData appRateMeter;
			public WorkingData productIndexMeter;

			/// <summary>
			/// Inches are divided by 12 to get feet, then multiplied by distance to get square
			/// feet. Example: a 30 in row over 1000 ft gives 2.5 × 1000 = 2500 sq ft, which is
			/// about 0.0574 ac.
			/// </summary>
			public double CalculateAcres(double distanceFt) {
				return widthIn/12.0 * distanceFt / SQUARE_FEET_PER_ACRE;
			}
		}

		/// <summary>
		/// Running area and amount for one product, filled only during planting.
		/// </summary>
		private class ProductSummary {
			public Product product;
			public string cropName;
			public double totalAcres;
			public double totalAmount;

			public double averageRatePerAcre {
				get {
					// Returns 0 when no area has been recorded, so there is no division by zero.
					// Otherwise 100 units over 4 acres gives 25.
					if (totalAcres == 0)
						return 0;
					else return totalAmount/totalAcres;
				}
			}

			/// <summary>
			/// The product and crop lines appear only when those are known. The numbers are always
			/// printed with two decimals.
			/// </summary>
			public override string ToString() {
				string response = "";
				if (product != null)
					response = "Product: " + product.Description + "\n";
				if (cropName != null)
					response = response + "Crop: " + cropName + "\n";
				response = response + string.Format("\tArea: {0:F2}\tAmount: {1:F2}\tRate: {2:F2}", totalAcres, totalAmount, averageRatePerAcre);
				return response;
			}
		}

		private OperationTypeEnum operationType;
		private WorkingData distanceMeter, areaMeter, widthMeter;
		private double totalAcres;
		private NumericWorkingData appRateMeter;
		private double totalAmount;
		private WorkingData moistureMeter, wetMassMeter, dryYieldMeter;
		private double totalMoisture, totalWetMass, totalDryBushels;
		private NumericWorkingData exampleRowMeter;
		private List<RowConfiguration> rows;
		/// <summary>
		/// Keyed by product reference id and built only for planting; PlantingSummary relies on it
		/// containing defaultProductId.
		/// </summary>
		private Dictionary<int, ProductSummary> productSummaryByProductId;
		private int defaultProductId;

		/// <summary>
		/// Top-level meters are found before anything else because every accumulation method,
		/// planting included, reads the distance or area meters through them.
		/// </summary>
		public MeterSummary(Catalog catalog, OperationData operationData) {
			configureTopLevelMeters(operationData);
			operationType = operationData.OperationType;
			switch (operationData.OperationType) {
			case OperationTypeEnum.SowingAndPlanting:
				configurePlantingSummary(catalog, operationData);
				accumulateSummaryValues = PlantingSummary;
				break;
			case OperationTypeEnum.Harvesting:
			case OperationTypeEnum.ForageHarvesting:
				accumulateSummaryValues = HarvestSummary;
				break;
			case OperationTypeEnum.Fertilizing:
			case OperationTypeEnum.CropProtection:
				accumulateSummaryValues = ApplicationSummary;
				break;
			default:
				accumulateSummaryValues = CoverageSummary;
				break;
			}
			// Only totalAcres is reset here; the other totals rely on the field default of 0.
			totalAcres = 0;
		}

		public StampedMeteredValues StampedMeteredValues {
			get {
				// A new list is built on each read. Area always comes first, followed by the
				// values for the operation type; any other type carries area only. The seed total
				// has no MeterId.
				StampedMeteredValues values = new StampedMeteredValues();

				values.Values.Add(new MeteredValue { Value = TotalAcres, MeterId = areaMeter?.Id.ReferenceId });
				switch (operationType) {
				case OperationTypeEnum.SowingAndPlanting:
					values.Values.Add(new MeteredValue { Value = TotalSeeds });
					break;
				case OperationTypeEnum.Harvesting:
				case OperationTypeEnum.ForageHarvesting:
					values.Values.Add(new MeteredValue { Value = TotalWetYield, MeterId = wetMassMeter?.Id.ReferenceId });
					values.Values.Add(new MeteredValue { Value = TotalDryYield, MeterId = dryYieldMeter?.Id.ReferenceId });
					values.Values.Add(new MeteredValue { Value = AverageMoisture, MeterId = moistureMeter?.Id.ReferenceId });
					break;
				case OperationTypeEnum.Fertilizing:
				case OperationTypeEnum.CropProtection:
					values.Values.Add(new MeteredValue { Value = TotalAppliedAmount, MeterId = appRateMeter?.Id.ReferenceId });
					break;
				}

				return values;
			}
		}

		public NumericRepresentationValue TotalAcres {
			get {
				return UnitSystemMapper.getNumericRepresentationValue("vrTotalAreaCovered", "ac", totalAcres);
			}
		}
		public NumericRepresentationValue TotalWetYield {
			get {
				return UnitSystemMapper.getNumericRepresentationValue("vrTotalYieldWetMass", "lb", totalWetMass);
			}
		}
		public NumericRepresentationValue AverageMoisture {
			get {
				// totalMoisture is a sum of percent × wet mass, so dividing by total wet mass
				// gives a mass-weighted mean. Example: 10 lb at 20% plus 30 lb at 16% gives (200 +
				// 480) / 40 = 17%. The result is 0 when either total is zero.
				double response = 0;
				if (totalWetMass > 0 && totalMoisture > 0)
					response = totalMoisture / totalWetMass;
				return UnitSystemMapper.getNumericRepresentationValue("vrAvgHarvestMoisture", "%", response);
			}
		}
		public NumericRepresentationValue TotalDryYield {
			get {
				return UnitSystemMapper.getNumericRepresentationValue("vrTotalYieldVolume", "bu", totalDryBushels);
			}
		}
		public NumericRepresentationValue TotalSeeds {
			get {
				// Null unless a planting row with a seed rate meter has set exampleRowMeter. Units
				// other than mass or seed give null.
				switch (exampleRowMeter?.UnitOfMeasure.Dimension) {
				case UnitOfMeasureDimensionEnum.Mass:
					return UnitSystemMapper.getNumericRepresentationValue("vrTotalSeedQuantityAppliedMass", "lb", totalAmount);
				case UnitOfMeasureDimensionEnum.Seed:
					return UnitSystemMapper.getNumericRepresentationValue("vrTotalSeedQuantityAppliedSeed", "seeds", totalAmount);
				}
				return null;
			}
		}
		public NumericRepresentationValue TotalAppliedAmount {
			get {
				// Null without an application rate meter. Units other than mass or volume give null.
				switch (appRateMeter?.UnitOfMeasure.Dimension) {
				case UnitOfMeasureDimensionEnum.Mass:
					return UnitSystemMapper.getNumericRepresentationValue("vrTotalQuantityAppliedMass", "lb", totalAmount);
				case UnitOfMeasureDimensionEnum.Volume:
					return UnitSystemMapper.getNumericRepresentationValue("vrTotalQuantityAppliedVolume", "gal", totalAmount);
				}
				return null;
			}
		}	

		/// <summary>
		/// Scans the uses returned for 0 and 1. For each code it keeps the last matching working
		/// data met, so a later element replaces an earlier one. Mass and volume rates share one
		/// field, which is null when the working data is not numeric.
		/// </summary>
		private void configureTopLevelMeters(OperationData operationData) {
			List<DeviceElementUse> deuList = new List<DeviceElementUse>();
			deuList.AddRange(operationData.GetDeviceElementUses(0));

			deuList.AddRange(operationData.GetDeviceElementUses(1));
			foreach (DeviceElementUse deu in deuList) {
				foreach (WorkingData wd in deu.GetWorkingDatas()) {
					switch (wd.Representation.Code) {
					case "vrDeltaArea":
						areaMeter = wd;
						break;
					case "vrDistanceTraveled":
						distanceMeter = wd;
						break;
					case "vrEquipmentWidth":
						widthMeter = wd;
						break;
					case "vrAppRateMassActual":
					case "vrAppRateVolumeActual":
						appRateMeter = wd as NumericWorkingData;
						break;
					case "vrHarvestMoisture":
						moistureMeter = wd;
						break;
					case "vrYieldWetMass":
						wetMassMeter = wd;
						break;
					case "vrYieldVolume":
						dryYieldMeter = wd;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each use returned for 2 is a row whose width comes from the section configuration
		/// matched by DeviceConfigurationId. exampleRowMeter ends up as the seed rate meter of the
		/// last row that has one, and its unit decides what TotalSeeds reports.
		/// </summary>
		private void configurePlantingSummary(Catalog catalog, OperationData operationData) {
			rows = new List<RowConfiguration>();
			foreach (DeviceElementUse deu in operationData.GetDeviceElementUses(2)) {
				SectionConfiguration dec = catalog.DeviceElementConfigurations.Find(x => x.Id.ReferenceId == deu.DeviceConfigurationId) as SectionConfiguration;
				RowConfiguration row = new RowConfiguration() { widthIn = dec.SectionWidth.Value.Value };
				foreach (WorkingData wd in deu.GetWorkingDatas()) {
					switch (wd.Representation.Code) {
					case "dtRecordingStatus":
						row.statusMeter = wd;
						break;
					case "vrSeedRateMassActual":
					case "vrSeedRateSeedsActual":
						row.appRateMeter = wd;
						exampleRowMeter = wd as NumericWorkingData;
						break;
					case "vrProductIndex":
						row.productIndexMeter = wd;
						break;
					}
				}
				rows.Add(row);
			}

			productSummaryByProductId = new Dictionary<int, ProductSummary>();
			foreach (int productId in operationData.ProductIds) {
				ProductSummary summary = new ProductSummary();
				summary.product = catalog.Products.Find(x => x.Id.ReferenceId == productId);
				productSummaryByProductId[productId] = summary;
				Product product = summary.product;
				CropVarietyProduct cropVariety = product as CropVarietyProduct;
				if (cropVariety != null) {
					Crop crop = catalog.Crops.Find(x => x.Id.ReferenceId == cropVariety.CropId);
					if (crop != null)
						summary.cropName = crop.Name;
				}
			}

			// This is the fallback for rows that have no product index reading or whose reading is
			// not a known product, so ProductIds needs at least one entry.
			defaultProductId = operationData.ProductIds[0];
		}

		/// <summary>
		/// Set once in the constructor to one of the four summary methods. Each call takes one
		/// spatial record and adds it into the totals.
		/// </summary>
		public AccumulateMethod accumulateSummaryValues {
			get;
			private set;
		}

		private void CoverageSummary(SpatialRecord spatialRecord) {
			double acres = getAcres(spatialRecord);
			totalAcres += acres;
		}
		private void PlantingSummary(SpatialRecord spatialRecord) {
			// Distance is read once per record and shared by every row, since all rows travel
			// together.
			double distance = (spatialRecord.GetMeterValue(distanceMeter) as NumericRepresentationValue).Value.Value;
			foreach (RowConfiguration row in rows) {
				EnumeratedValue recordingStatusValue = spatialRecord.GetMeterValue(row.statusMeter) as EnumeratedValue;
				// Rows with no status reading, or a status of "Off", add neither area nor amount.
				if (recordingStatusValue == null || recordingStatusValue.Value.Value == "Off")
					continue;
				int productIdToUse = defaultProductId;
				if (row.productIndexMeter != null) {
					NumericRepresentationValue productId = spatialRecord.GetMeterValue(row.productIndexMeter) as NumericRepresentationValue;
					if (productId != null)
						productIdToUse = (int)productId.Value.Value;
				}
				// For example, an index reading of 7 with no product 7 in the operation falls back
				// to the default product.
				if (!productSummaryByProductId.ContainsKey(productIdToUse))
					productIdToUse = defaultProductId;
				double acres = row.CalculateAcres(distance);
				totalAcres += acres;
				productSummaryByProductId[productIdToUse].totalAcres += acres;
				if (row.appRateMeter != null) {
					NumericRepresentationValue appRateValue = spatialRecord.GetMeterValue(row.appRateMeter) as NumericRepresentationValue;
					if (appRateValue != null) {
						// The rate is per acre, so the amount is rate × row acres. Example: 32000
						// seeds/ac over 0.0574 ac is about 1837 seeds.
						double appliedAmount = appRateValue.Value.Value * acres;
						productSummaryByProductId[productIdToUse].totalAmount += appliedAmount;
						totalAmount += appliedAmount;
					}
				}
			}
		}

		/// <summary>
		/// Prefers the area meter's reading and uses it as acres unchanged. Otherwise it computes
		/// width × distance / 43560, treating both as feet. The result is 0 when neither source is
		/// available.
		/// </summary>
		private double getAcres(SpatialRecord spatialRecord) {
			double acres = 0;
			NumericRepresentationValue area = null;
			if (areaMeter != null)
				area = spatialRecord.GetMeterValue(areaMeter) as NumericRepresentationValue;
			if (area != null && area.Value != null)
				acres = area.Value.Value;
			else if (distanceMeter != null && widthMeter != null) {
				NumericRepresentationValue distanceValue = spatialRecord.GetMeterValue(distanceMeter) as NumericRepresentationValue;
				NumericRepresentationValue widthValue = spatialRecord.GetMeterValue(widthMeter) as NumericRepresentationValue;
				double distance = distanceValue.Value.Value;
				double width = widthValue.Value.Value;
				acres = width * distance / SQUARE_FEET_PER_ACRE;
			}
			return acres;
		}

		private void HarvestSummary(SpatialRecord spatialRecord) {
			double acres = getAcres(spatialRecord);
			totalAcres += acres;
			// wetMass stays 0 when the record has no wet mass reading, so a moisture reading in
			// that record adds nothing to totalMoisture and the weighted average is not skewed.
			double wetMass = 0;
			if (wetMassMeter != null) {
				var wetMassValue = spatialRecord.GetMeterValue(wetMassMeter) as NumericRepresentationValue;
				if (wetMassValue != null && wetMassValue.Value != null) {
					wetMass = wetMassValue.Value.Value;
					totalWetMass += wetMass;
				}
			}
			if (moistureMeter != null) {
				var moistureValue = spatialRecord.GetMeterValue(moistureMeter) as NumericRepresentationValue;
				if (moistureValue != null  && moistureValue.Value != null) {
					double percent = moistureValue.Value.Value;
					totalMoisture += percent * wetMass;
				}
			}
			if (dryYieldMeter != null) {
				var dryYieldValue = spatialRecord.GetMeterValue(dryYieldMeter) as NumericRepresentationValue;
				if (dryYieldValue != null && dryYieldValue.Value != null) {
					double dryBushels = dryYieldValue.Value.Value;
					totalDryBushels += dryBushels;
				}
			}
		}

		/// <summary>
		/// Amount is rate × acres for the record; for example 150 lb/ac over 0.5 ac adds 75 lb.
		/// </summary>
		private void ApplicationSummary(SpatialRecord spatialRecord) {
			double acres = getAcres(spatialRecord);
			totalAcres += acres;
			if (appRateMeter != null) {
				double rate = (spatialRecord.GetMeterValue(appRateMeter) as NumericRepresentationValue).Value.Value;
				double amount = rate * acres;
				totalAmount += amount;
			}
		}
	}
}
