using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Core.UOM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraNor.LandeFen.CardManager
{
  public partial class ADAPTResourceFactory
  {
    /// <summary>
    /// Builds a TorraNor card machine from ADAPT objects.
    /// </summary>
    /// <param name="model">ADAPT application data model.</param>
    /// <param name="adaptMachine">Object with all ADAPT machine data required foro building a TorraNor card machine.</param>
    /// <param name="existingMachine">Optional existing machine to use as a starting point for machine. All components
    /// from source ADAPT objects will be created on it.</param>
    /// <param name="cardProducts">Collection of TorraNor card products used to look up container products. New products are added automatically added to the collection.</param>
    /// <param name="operation">The operation the ADAPT machine data is being loaded from.</param>
    /// <param name="person">The person (from ADAPT) to load as card operator.</param>
    /// <returns>An mpnCardMachine.</returns>
    internal static TorraNor.LandeFen.CardManager.mpnCardMachine GetApplicationMachine( ApplicationDataModel model, ADAPTImplement adaptMachine, TorraNor.LandeFen.CardManager.mpnCardMachine existingMachine, TorraNor.LandeFen.CardManager.mpnCardProducts cardProducts, OperationData operation, Person person )
    {
      ADAPTImplement machineData = adaptMachine;
      // Sections, widths and offsets must be loaded before the components that read them are
      // built.
      LoadMachineData( machineData, operation, model );

      TorraNor.LandeFen.CardManager.mpnCardMachine machine = existingMachine;
      if ( machine == null )
      {
        machine = TorraNor.LandeFen.CardManager.mpnCardMachine.GetMachine( machineData.Name );
        machine.SrcObject = machineData;
        machine.SrcKey = machineData.SrcMachineKey;
      }

      Product adaptProduct = null;
      int? productId = operation.ProductId;
      if ( productId.HasValue )
      {
        adaptProduct = GetAdaptProduct( model.Catalog, productId.Value );
      }

      TorraNor.LandeFen.CardManager.mpnCardComponent masterComponent = null;
      List<string> rateSensors = new ADAPTResourceFactory().GetRateSensorCodes();

      // Depth 0 must be handled first because it sets masterComponent. If a depth above 0 had
      // sections but depth 0 had none, masterComponent would still be null and dereferencing it
      // would throw.
      for ( int depth = 0; depth <= operation.MaxDepth; depth++ )
      {
        foreach ( ADAPTSection section in machineData.Sections.Where( s => s.Depth == depth ).OrderBy( s => s.Order ) )
        {
          // The component name is built from the product type and, for deeper sections, the
          // section order. Example: a Variety product at depth 1 with order 3 gives "Seeding:3",
          // and a Fertilizer with description "UAN" at depth 0 gives "Chemical_UAN".
          string productType = string.Empty;
          if ( adaptProduct != null )
          {
            var tp=GetProductType( adaptProduct );
            if (tp== mpnProductType.Seeding)
            {
              productType = "Seeding";
            }
            else
            {
              productType = tp + "_" + adaptProduct.Description;
            }
          }
          else
          {
            productType = "Unknown";
          }

          if ( depth > 0 )
          {
            productType = productType + ":" + section.Order;
          }

          TorraNor.LandeFen.CardManager.mpnCardComponent component = GetComponent( machine, productType, section, masterComponent, machineData, depth, adaptProduct, cardProducts, model, rateSensors, false );

          if ( depth == 0 )
          {
            masterComponent = component;
          }
          else if ( masterComponent.Sensors != null )
          {
            // ToList takes a snapshot of the master's sensors before any slave sensors are created
            // from them.
            foreach ( TorraNor.LandeFen.CardManager.mpnCardSensor m in masterComponent.Sensors.Where(m => ShouldCreateSlaveSensor(component, m, masterComponent, rateSensors)).ToList() )
            {
              GetSlaveSensor( component, m );
            }
          }
        }
      }

      if ( person != null )
      {
        machine.Operator = TorraNor.LandeFen.CardManager.mpnCardOperator.CreateOperator( person.CombinedName, machine );
      }

      // Any sensor that has slave sensors is stripped of its container before the machine is
      // returned.
      foreach ( TorraNor.LandeFen.CardManager.mpnCardSensor sensor in machine.GetAllSensors() )
      {
        // don't save containers for slave sensors
        if ( sensor.SlaveSensors != null && sensor.SlaveSensors.Count > 0 )
        {
          sensor.Container = null;
        }
      }

      return machine;
    }

    /// <summary>
    /// Builds a TorraNor card machine from ADAPT objects.
    /// </summary>
    /// <param name="model">ADAPT application data model.</param>
    /// <param name="adaptMachine">Object with all ADAPT machine data required foro building a TorraNor card machine.</param>
    /// <param name="existingMachine">Optional existing machine to use as a starting point for machine. All components
    /// from source ADAPT objects will be created on it.</param>
    /// <param name="cardProducts">Collection of TorraNor card products used to look up container products. New products are added automatically added to the collection.</param>
    /// <param name="operation">The operation the ADAPT machine data is being loaded from.</param>
    /// <param name="person">The person (from ADAPT) to load as card operator.</param>
    /// <returns>An mpnCardMachine.</returns>
    internal static TorraNor.LandeFen.CardManager.mpnCardMachine GetHarvester( ApplicationDataModel model, ADAPTImplement adaptMachine, TorraNor.LandeFen.CardManager.mpnCardMachine existingMachine, TorraNor.LandeFen.CardManager.mpnCardProducts cardProducts, OperationData operation, Person person )
    {
      TorraNor.LandeFen.CardManager.mpnCardMachine machine = existingMachine;
      if ( machine == null )
      {
        machine = TorraNor.LandeFen.CardManager.mpnCardMachine.GetMachine( adaptMachine.Name );
        machine.SrcObject = adaptMachine;
        machine.SrcKey = adaptMachine.SrcMachineKey;
      }

      Product adaptProduct = null;
      if ( operation.ProductId.HasValue )
      {
        adaptProduct = GetAdaptProduct( model.Catalog, operation.ProductId.Value );
      }

      ADAPTImplement machineData = adaptMachine;
      // Here the product is looked up before LoadMachineData runs, and neither step depends on the
      // other, so the two can be done in either order.
      LoadMachineData( machineData, operation, model );

      TorraNor.LandeFen.CardManager.mpnCardComponent masterComponent = null;
      List<string> rateSensors = new ADAPTResourceFactory().GetRateSensorCodes();

      for ( int depth = 0; depth <= operation.MaxDepth; depth++ )
      {
        foreach ( ADAPTSection section in machineData.Sections.Where( s => s.Depth == depth ).OrderBy( s => s.Order ) )
        {
          string componentName = "Separator";
          if ( depth > 0 )
          {
            componentName = componentName + ":" + section.Order;
          }

          TorraNor.LandeFen.CardManager.mpnCardComponent component = GetComponent( machine, componentName, section, masterComponent, machineData, depth, adaptProduct, cardProducts, model, rateSensors, true );
          if ( depth == 0 )
          {
            masterComponent = component;
          }
          else
          {
            // Harvest slaves copy only the grain flow, mass flow and moisture sensors of the
            // master. Unlike GetApplicationMachine, this reads masterComponent.Sensors without a
            // null check.
            TorraNor.LandeFen.CardManager.mpnCardSensor gfSensor = masterComponent.Sensors.FirstOrDefault( s => s.Classification == "GrainFlow" );
            if(gfSensor!=null)
            {
              GetSlaveSensor( component, gfSensor );
            }

            TorraNor.LandeFen.CardManager.mpnCardSensor mfSensor = masterComponent.Sensors.FirstOrDefault( s => s.Classification == "MassFlow" );
            if ( mfSensor != null )
            {
              GetSlaveSensor( component, mfSensor );
            }

            TorraNor.LandeFen.CardManager.mpnCardSensor mSensor = masterComponent.Sensors.FirstOrDefault( s => s.Classification == "GrainMoisture" );
            if ( mSensor != null )
            {
              GetSlaveSensor( component, mSensor );
            }
          }
        }
      }

      if ( person != null )
      {
        machine.Operator = TorraNor.LandeFen.CardManager.mpnCardOperator.CreateOperator( person.CombinedName, machine );
      }

      foreach ( TorraNor.LandeFen.CardManager.mpnCardSensor sensor in machine.GetAllSensors() )
      {
        // don't save containers for slave sensors
        if ( sensor.SlaveSensors != null && sensor.SlaveSensors.Count > 0 )
        {
          sensor.Container = null;
        }
      }

      return machine;
    }

    /// <summary>
    /// Section widths and offsets are all converted to this unit so they can be summed and compared
    /// against machine width.
    /// </summary>
    public static mpnUnits OffsetUnit = mpnUnits.Inch;

    /// <summary>
    /// Loads ADAPT information for a machine data object.
    /// </summary>
    /// <param name="machineData">Machine data object to load.</param>
    /// <param name="operation">ADAPT machine's associated operation.</param>
    /// <param name="model">Source ADAPT application data model.</param>
    private static void LoadMachineData( ADAPTImplement machineData, OperationData operation, ApplicationDataModel model )
    {
      machineData.LoadReferenceWidthsAndOffsets( model.Catalog );

      machineData.Sections = new List<ADAPTSection>();

      // Depths are processed in ascending order, so every parent section already has its edges and
      // data set before its children are placed. Both the parent search and IncludeDataOnSection
      // depend on this.
      for ( int depth = 0; depth <= operation.MaxDepth; depth++ )
      {
        double totalWidth = 0;
        List<ADAPTSection> depthSections = new List<ADAPTSection>();

        foreach ( DeviceElementUse deviceElementUse in operation.GetDeviceElementUses( depth ).OrderBy( s => s.Order ) )
        {
          ADAPTSection section = new ADAPTSection( deviceElementUse );

          DeviceElementConfiguration config = model.Catalog.DeviceElementConfigurations.FirstOrDefault( c => c.Id.ReferenceId == deviceElementUse.DeviceConfigurationId );

          if ( config is ImplementConfiguration )
          {
            ImplementConfiguration implementConfig = config as ImplementConfiguration;
            if ( implementConfig.PhysicalWidth != null )
            {
              section.Width = mpnUOMConverter.ConvertUnits( implementConfig.PhysicalWidth.Value.Value, implementConfig.PhysicalWidth.Value.UnitOfMeasure.Code , OffsetUnit );
            }
          }
          else if ( config is SectionConfiguration )
          {
            SectionConfiguration sectionConfig = config as SectionConfiguration;
            if ( sectionConfig.SectionWidth != null )
            {
              section.Width = mpnUOMConverter.ConvertUnits( sectionConfig.SectionWidth.Value.Value, sectionConfig.SectionWidth.Value.UnitOfMeasure.Code, OffsetUnit );
            }
          }

          // Only depth 0 falls back to the machine width when no configured width was found.
          // Deeper sections with no width stay at zero and get zero-width spans.
          if(depth==0 && section.Width==0)
          {
            section.Width = machineData.Width;
          }

          totalWidth = totalWidth + section.Width;

          depthSections.Add( section );
        }

        // The machine width only ever grows to fit the summed section widths. It never shrinks
        // below the value loaded from reference widths.
        if ( totalWidth > machineData.Width )
        {
          machineData.Width = totalWidth;
        }

        // Sections at this depth sit side by side, centred on the machine's centre offset.
        // Example: with a centre offset of 0 and two 60-inch sections, the edges start at -60, the
        // first section spans -60..0 with centre -30, and the second spans 0..60 with centre 30.
        double edge = machineData.CenterOffset - totalWidth / 2;
        foreach ( ADAPTSection section in depthSections )
        {
          section.LeftEdge = edge;
          section.CenterOffset = edge + section.Width / 2;
          section.RightEdge = edge + section.Width;
          edge = edge + section.Width;

          if ( depth > 0 )
          {
            // A child section's parent is the section one level up whose span contains the child's
            // centre. The left edge is inclusive and the right edge exclusive, so a centre lying
            // exactly on a shared boundary goes to the right-hand section. SingleOrDefault throws
            // if overlapping parent spans both match.
            section.ParentSection = machineData.Sections.SingleOrDefault( s => s.Depth == depth - 1 && section.CenterOffset >= s.LeftEdge && section.CenterOffset < s.RightEdge );
          }

          // Examine working data and determine whether it should be attached to current section
          // or to a parent section. If a parent section already reports the same data (e.g. rate) then
          // it stays with the parent section.
          foreach ( WorkingData workingData in section.DeviceElementUse.GetWorkingDatas() )
          {
            if ( IncludeDataOnSection( workingData, section ) )
            {
              if ( workingData is NumericWorkingData )
              {
                // Distance and heading are routed to NonFCDData even though they are numeric, so
                // AddSensors, which only reads FCDData, never turns them into sensors.
                if ( workingData.Representation.Code == "vrDistanceTraveled" || workingData.Representation.Code == "vrHeading" )
                {
                  // Only the first working data for each representation code is kept on a section.
                  // Later duplicates are ignored, so Add cannot throw on a repeated key.
                  if ( !section.NonFCDData.ContainsKey( workingData.Representation.Code ) )
                  {
                    section.NonFCDData.Add( workingData.Representation.Code, workingData );
                  }
                }
                else if ( !section.FCDData.ContainsKey( workingData.Representation.Code ) )
                {
                  section.FCDData.Add( workingData.Representation.Code, workingData );
                }
              }
              else if ( !section.NonFCDData.ContainsKey( workingData.Representation.Code ) )
              {
                section.NonFCDData.Add( workingData.Representation.Code, workingData );
              }
            }
          }
        }

        machineData.Sections.AddRange( depthSections );
      }

      foreach ( ADAPTSection section in machineData.Sections )
      {
        // Child lists are filled only after all depths exist. A section with no children gets
        // nothing added.
        section.ChildSections.AddRange( machineData.Sections.Where( s => s.ParentSection != null && s.ParentSection.Equals( section ) ) );
      }
    }

    /// <summary>
    /// Determines whether a working data value should be attached to a card section or a parent card section.
    /// </summary>
    /// <param name="workingData">Working data to examine.</param>
    /// <param name="section">Source card section that provided the working data.</param>
    /// <returns>True to associat the working data with the card section, false to associate it with a parent card section.</returns>
    public static bool IncludeDataOnSection( WorkingData workingData, ADAPTSection section )
    {
      // Working data with no representation is never attached. This also protects the
      // representation-code reads further down.
      if ( workingData.Representation == null )
      {
        return false;
      }

      // always include recording status on every section
      if ( workingData.Representation.Code == "dtRecordingStatus" )
      {
        return true;
      }

      // always exclude product index from every section
      // TorraNor relies on products and rates being associated with containers rather than components
      if ( workingData.Representation.Code == "vrProductIndex" )
      {
        return false;
      }

      // exclude if data is provided by a parent of this section
      ADAPTSection parent = section.ParentSection;
      // The whole ancestor chain is walked, not only the direct parent. Data reported at any
      // higher level is therefore left off every descendant.
      while ( parent != null )
      {
        if ( parent.FCDData.ContainsKey( workingData.Representation.Code ) || parent.NonFCDData.ContainsKey( workingData.Representation.Code ) )
        {
          return false;
        }
        parent = parent.ParentSection;
      }

      return true;
    }

    /// <summary>
    /// Builds a TorraNor component object from an ADAPT section.
    /// </summary>
    /// <param name="machine">TorraNor machine for which the component should be built.</param>
    /// <param name="componentName">Name of the component in TorraNor.</param>
    /// <param name="section">Source ADAPT section.</param>
    /// <param name="masterComponent">Master component, if any.</param>
    /// <param name="machineData">Source ADAPT machine data.</param>
    /// <param name="depth">The depth of the section in the implement hierarchy. 0 for contiguous, 1 for individual groups on contiguous, etc.</param>
    /// <param name="adaptProduct">The ADAPT product running during the section. Needed for sensor classificiations.</param>
    /// <param name="cardProducts">Collection of TorraNor card products used to look up container products. New products are added automatically added to the collection.</param>
    /// <param name="rateSensors">List of ADAPT Representation codes that are deemed rate sensors.</param>
    /// <returns>An mpnCardComponent.</returns>
    private static TorraNor.LandeFen.CardManager.mpnCardComponent GetComponent( TorraNor.LandeFen.CardManager.mpnCardMachine machine, string componentName, ADAPTSection section, TorraNor.LandeFen.CardManager.mpnCardComponent masterComponent, ADAPTImplement machineData, int depth, Product adaptProduct, TorraNor.LandeFen.CardManager.mpnCardProducts cardProducts, ApplicationDataModel model, List<string> rateSensors, bool isHarvest )
    {
      string componentObjectId = section.DeviceElementUse.Id.ReferenceId.ToString();

      // create a new card instance for each section
      TorraNor.LandeFen.CardManager.mpnCardComponent parent = null;
      if ( section.ParentSection != null )
      {
        // The parent component is found by matching its SrcObject to the parent section. This
        // works only because parents are built at an earlier depth. SingleOrDefault throws if two
        // components share the same source section.
        parent = machine.GetAllComponents().SingleOrDefault( c => c.SrcObject.Equals( section.ParentSection ) );
      }
      TorraNor.FieldOps.Resources.mpnFieldOpResource owner;
      if ( parent == null )
      {
        owner = machine;
      }
      else
      {
        owner = parent;
      }
      TorraNor.LandeFen.CardManager.mpnCardComponent component = TorraNor.LandeFen.CardManager.mpnCardComponent.GetComponent( owner, componentName, componentObjectId );

      component.LateralOffset = section.CenterOffset;
      component.InlineOffset = machineData.InlineOffset;
      component.VerticalOffset = 0;
      if ( depth == 0 )
      {
        // A depth-0 component takes the whole machine width, which may be wider than its own
        // section. Deeper components keep their own section width.
        component.Width = machineData.Width;
      }
      else
      {
        component.Width = section.Width;
      }
      component.WidthMode = mpnSourceModes.Spatial;
      component.EngagedMode = mpnSourceModes.ValueBased;
      component.SrcObject = section;
      // SrcKey is set only when a UUID-typed unique id parses as a Guid. Otherwise it is left
      // unchanged.
      if(section.DeviceElementUse.Id.UniqueIds.Count>0)
      {
        UniqueId uniqueId = section.DeviceElementUse.Id.UniqueIds.FirstOrDefault( id => id.IdType == AgGateway.ADAPT.ApplicationDataModel.Common.IdTypeEnum.UUID );
        if ( uniqueId != null )
        {
          Guid srcKey = Guid.Empty;
          if ( Guid.TryParse( uniqueId.Id, out srcKey ) )
          {
            component.SrcKey = srcKey;
          }
        }
      }

      // set data on component
      AddSensors( section, component, cardProducts, machine, model.Catalog, adaptProduct, rateSensors, isHarvest );

      return component;
    }

    /// <summary>
    /// Gets the list of ADAPT Representation codes which should be considered rate sensors.
    /// </summary>
    /// <returns>List of ADAPT Representation codes that are deemed rate sensors.</returns>
    public virtual List<string> GetRateSensorCodes()
    {
      // A new list is built on each call, so callers may change it without affecting others.
      List<string> rateSensors = new List<string>();
      rateSensors.Add( "vrSeedRateSeedsMeasured" );
      rateSensors.Add( "vrSeedRateSeedsActual" );
      rateSensors.Add( "vrSeedRateMassActual" );
      rateSensors.Add( "vrAppRateVolumeMeasured" );
      rateSensors.Add( "vrAppRateVolumeActual" );
      rateSensors.Add( "vrAppRateMassMeasured" );
      rateSensors.Add( "vrAppRateMassActual" );
      rateSensors.Add( "vrYieldWetMass" );
      rateSensors.Add( "vrYieldMass" );
      rateSensors.Add( "vrYieldWetMassForage" );
      rateSensors.Add( "vrYieldWetMassFlow" );
      rateSensors.Add( "vrForageWetMassFlow" );
      return rateSensors;
    }

    /// <summary>
    /// Adds card sensors from an ADAPT section to an TorraNor compoenent object.
    /// </summary>
    /// <param name="section">Source ADAPT section.</param>
    /// <param name="component">TorraNor component object to which sensors should be added.</param>
    /// <param name="cardProducts">Collection of TorraNor card products used to look up container products.</param>
    /// <param name="machine">The parent machine object that owns this component.</param>
    /// <param name="catalog">The ADAPT catalog object containing product information.</param>
    /// <param name="adaptProduct">The ADAPT product running during this section.</param>
    /// <param name="rateSensors">List of ADAPT Representation codes that are deemed rate sensors.</param>
    private static void AddSensors( ADAPTSection section, TorraNor.LandeFen.CardManager.mpnCardComponent component, TorraNor.LandeFen.CardManager.mpnCardProducts cardProducts, TorraNor.LandeFen.CardManager.mpnCardMachine machine, Catalog catalog, Product adaptProduct, List<string> rateSensors, bool isHarvest )
    {
      TorraNor.LandeFen.CardManager.mpnCardContainer container = null;
      List<WorkingData> targetMeters = new List<WorkingData>();

      foreach ( WorkingData workingData in section.FCDData.Values )
      {
        string sensorClassification = workingData.Representation.Code;
        bool isTargetSensor = false;

        if ( rateSensors.Contains( workingData.Representation.Code ) )
        {
          // apply rate if possible
          mpnUnits unit = mpnUOM.GetUnit( ( workingData as NumericWorkingData ).UnitOfMeasure.Code );
          TorraNor.LandeFen.CardManager.mpnCardProduct cardProduct = GetCardProduct( cardProducts, adaptProduct, catalog, unit, isHarvest );
          // re-map vrYieldWetMass to GrainFlow and vrYieldWetMassForage / vrYieldMass to MassFlow for better cross-equipment interoperability
          if ( workingData.Representation.Code == "vrYieldWetMass" )
          {
            sensorClassification = "GrainFlow";
          }
          else if ( workingData.Representation.Code == "vrYieldWetMassForage" || workingData.Representation.Code == "vrYieldMass" )
          {
            sensorClassification = "MassFlow";
          }
          else if ( cardProduct == null )
          {
            sensorClassification = "UnknownRate";
          }
          else
          {
            sensorClassification = TorraNor.LandeFen.CardManager.mpnCardProduct.GetSensorClassification( cardProduct );
          }
          // The container carries over to later rate sensors only until the next non-target,
          // non-rate entry resets it. Target entries leave it untouched.
          container = GetContainer( machine, cardProduct );
        }
        else if ( workingData.Representation.Code.Contains( "Target" ) )
        {
          isTargetSensor = true; // apply install target as master sensor value later
        }
        else
        {
          // Non-rate sensors get no container, so their product association stays off the
          // component.
          container = null;
          if ( workingData.Representation.Code == "vrHarvestMoisture" )
          {
            sensorClassification = "GrainMoisture";
          }
        }

        if ( isTargetSensor )
        {
          targetMeters.Add( workingData );
        }
        else
        {
          mpnUnits workingDataUnits = mpnUOM.GetUnit( ( workingData as NumericWorkingData ).UnitOfMeasure.Code );
          string sensorCode = workingData.Representation.Code;
          TorraNor.LandeFen.CardManager.mpnCardSensor cardSensor = TorraNor.LandeFen.CardManager.mpnCardSensor.GetCardSensor( component, container, workingData.Representation.Description, sensorCode, sensorClassification, workingDataUnits, null );
          cardSensor.AddSensorValue( workingData.Representation.Description, mpnSensorType.Default, workingData );
        }
      }

      // apply target sensors
      foreach ( NumericWorkingData targetMeter in targetMeters )
      {
        // A target is matched to its sensor by turning "Actual" into "Target" first and then
        // "Measured" into "Target". For example, vrAppRateVolumeTarget pairs with
        // vrAppRateVolumeActual when it exists, and otherwise with vrAppRateVolumeMeasured.
        // Unmatched targets are dropped.
        TorraNor.LandeFen.CardManager.mpnCardSensor sensor = ( component.Sensors.FirstOrDefault( s => s.Code.Replace( "Actual", "Target" ) == targetMeter.Representation.Code ) ?? component.Sensors.FirstOrDefault( s => s.Code.Replace( "Measured", "Target" )    == targetMeter.Representation.Code ) );
        if ( sensor != null )
        {
          sensor.AddSensorValue( targetMeter.Representation.Description, mpnSensorType.Target, targetMeter );
        }
      }
    }

    /// <summary>
    /// Gets a slave sensor for a master sensor based on its parent's classification
    /// </summary>
    /// <param name="component">Slave sensor object's parent.</param>
    /// <param name="masterSensor">Master sensor object being replicated.</param>
    /// <returns>An mpnCardSensor.</returns>
    internal static TorraNor.LandeFen.CardManager.mpnCardSensor GetSlaveSensor( TorraNor.LandeFen.CardManager.mpnCardComponent component, TorraNor.LandeFen.CardManager.mpnCardSensor masterSensor )
    {
      // Slave codes and names are prefixed with the component, keeping them distinct per section.
      // For example, component "Separator:2" with master "vrYieldWetMass" gives the code
      // "Separator:2:vrYieldWetMass".
      string sensorCode = component.Code + ":" + masterSensor.Code;
      return TorraNor.LandeFen.CardManager.mpnCardSensor.GetCardSensor( component, masterSensor.Container, component.Name + ":" + masterSensor.Name, sensorCode, masterSensor.Classification, masterSensor.Unit, masterSensor );
    }

    /// <summary>
    /// Determines whether a slave sensor card should be created for a master sensor and given the master component
    /// </summary>
    /// <param name="component">The parent of the slave sensor.</param>
    /// <param name="master">The master sensor.</param>
    /// <param name="masterComponent">The parent of the master sensor.</param>
    /// <param name="rateSensors">List of ADAPT Representation codes that are deemed rate sensors.</param>
    /// <returns>True if a slave sensor should be created, false otherwise.</returns>
    private static bool ShouldCreateSlaveSensor( TorraNor.LandeFen.CardManager.mpnCardComponent component, TorraNor.LandeFen.CardManager.mpnCardSensor master, TorraNor.LandeFen.CardManager.mpnCardComponent masterComponent, List<string> rateSensors )
    {
      WorkingData masterWorkingData = null;
      if ( master.SensorValues.Count > 0 )
      {
        // use workingdata.ADAPTRepresentation.Code instead of sensor.Classification
        // because we've mapped vrYieldWetMass to GrainFlow for better interoperability
        masterWorkingData = master.SensorValues.GetBestValue().SrcSensor as WorkingData;
      }

      return (
        master.Parent.Key == masterComponent.Key &&             // only for slaves of this master
        component.Sensors != null &&                            // if this is the master compoenent
        !component.Sensors.Any( s => s.MasterSensor != null && s.MasterSensor.Key == master.Key ) && // if slave sensor doesn't already exist on this sensor
        masterWorkingData != null &&                            // if master has a working data
        rateSensors.Contains( masterWorkingData.Representation.Code ) ); // and this is a rate sensor
    }

    /// <summary>
    /// Gets a container for a given card product from a machine, or creates it if it doesn't exist.
    /// </summary>
    /// <param name="machine">Parent card machine.</param>
    /// <param name="cardProduct">Product being applied.</param>
    /// <returns>An mpnCardContainer.</returns>
    public static TorraNor.LandeFen.CardManager.mpnCardContainer GetContainer( TorraNor.LandeFen.CardManager.mpnCardMachine machine, TorraNor.LandeFen.CardManager.mpnCardProduct cardProduct )
    {
      if ( cardProduct != null )
      {
        string containerCode = cardProduct.Key.ToString();
        return TorraNor.LandeFen.CardManager.mpnCardContainer.GetContainer( machine, cardProduct, cardProduct.Name + " Container", containerCode );
      }
      return null;
    }

    /// <summary>
    /// Gets an ADAPT product from a catalog by its ID.
    /// </summary>
    /// <param name="catalog">Catalog containing product.</param>
    /// <param name="id">ID of the product.</param>
    /// <returns>A Product from AgGateway.ADAPT.ApplicationDataModel.</returns>
    internal static Product GetAdaptProduct( Catalog catalog, int id )
    {
      return catalog.Products.FirstOrDefault( p => p.Id.ReferenceId == id );
    }

    /// <summary>
    /// Gets a TorraNor card product from an ADAPT product. Creates it if it doesn't already exist.
    /// </summary>
    /// <param name="cardProducts">Collection of available products in TorraNor where new products should be added.</param>
    /// <param name="product">Source ADAPT product.</param>
    /// <param name="catalog">Source ADAPT catalog object containing products.</param>
    /// <param name="unit">Preferred display unit for the product (from source sensors).</param>
    /// <returns>An mpnCardProduct.</returns>
    public static TorraNor.LandeFen.CardManager.mpnCardProduct GetCardProduct( TorraNor.LandeFen.CardManager.mpnCardProducts cardProducts, Product product, Catalog catalog, mpnUnits unit, bool isHarvest )
    {
      if ( product != null )
      {
        // Card products are keyed by the ADAPT reference id as a string. SingleOrDefault throws if
        // the collection holds duplicate codes.
        TorraNor.LandeFen.CardManager.mpnCardProduct cardProduct = cardProducts.SingleOrDefault( cp => cp.Code == product.Id.ReferenceId.ToString() );
        if ( cardProduct == null )
        {
          string productName = product.Description;

          if ( isHarvest )
          {
            var seed = product as CropVariety;
            if ( seed != null )
            {
              var crop = catalog.Crops.FirstOrDefault( c => c.Id.ReferenceId == seed.CropId );
              if ( crop != null )
              {
                productName = crop.Name;
              }
            }
          }
          else
          {
            // In application mode, mixes and products without a description are named generically.
            // In harvest mode, the crop name replaces a variety's description when the crop can be
            // found.
            if ( product.Description == null || product is ProductMix || product is MixProduct )
            {
              productName = "Product Mix";
            }
          }

          cardProduct = new TorraNor.LandeFen.CardManager.mpnCardProduct( productName, product.Id.ReferenceId.ToString() );
          cardProduct.Type = isHarvest ? mpnProductType.Harvest : GetProductType( product );
          cardProduct.Form = GetProductForm( product, cardProduct.Type );
          cardProduct.AppUnit = unit;
          cardProduct.AppUnitFactor = 1;
          cardProduct.SrcObject = product;

          // Only the first unique id is checked. An empty Guid is never used as a key.
          if ( product.Id.UniqueIds.Count > 0 && product.Id.UniqueIds[0].IdType == AgGateway.ADAPT.ApplicationDataModel.Common.IdTypeEnum.UUID )
          {
            Guid guid = Guid.Empty;
            if ( Guid.TryParse( product.Id.UniqueIds[0].Id, out guid ) && guid != Guid.Empty )
            {
              cardProduct.SrcKey = guid;
            }
          }

          if ( cardProduct.Type == mpnProductType.Mix )
          {
            // create mixes recursively and add to card products
            TorraNor.LandeFen.CardManager.mpnCardProduct cardMix = cardProduct;
            // A mix of the newer API may give no total: its carrier's quantity is then the solution rate.
            AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue totalQuantity = product is MixProduct
              ? ((MixProduct)product).TotalQuantity ?? product.ProductComponents.Where( item => item.IsCarrier ).Select( item => item.Quantity ).FirstOrDefault()
              : ((ProductMix)product).TotalQuantity;
            // A mix needs exactly one carrier. None throws an ApplicationException, and more than
            // one makes SingleOrDefault throw.
            ProductComponent carrierComponent = product.ProductComponents.SingleOrDefault( item => item.IsCarrier );
            TorraNor.LandeFen.CardManager.mpnCardProductMixElement mixElement = null;
            mpnUnits elementUnit = cardMix.AppUnit;
            if ( carrierComponent != null )
            {
              Product carrier = GetAdaptProduct( catalog, carrierComponent.IngredientId );
              mixElement = new TorraNor.LandeFen.CardManager.mpnCardProductMixElement();
              // Carriers and ingredients are resolved recursively in non-harvest mode. Each one is
              // added to cardProducts before the mix itself, on line 691.
              mixElement.MixElementProduct = GetCardProduct( cardProducts, carrier, catalog, unit,false );
              mixElement.MixCompositionFactor = 1;
              // A product typed Mix is a ProductMix (older API) or a MixProduct (newer API); any
              // other class fails the cast above.
              mixElement.SolutionRate = totalQuantity.Value.Value;
              if ( totalQuantity.UserProvidedUnitOfMeasure != null )
              {
                elementUnit = mpnUOM.GetUnit( totalQuantity.UserProvidedUnitOfMeasure.Code );
              }
              mixElement.SolutionRateUnit = elementUnit;
              mixElement.CarrierRateUnit = elementUnit;
              cardMix.Carrier = mixElement;
              cardMix.MixElements.Add( mixElement );
            }
            else
            {
              throw new ApplicationException( "Unable to determine carrier for product mix." );
            }
            foreach ( ProductComponent item in product.ProductComponents )
            {
              if ( !item.IsCarrier )
              {
                Product ingredient = GetAdaptProduct( catalog, item.IngredientId );
                TorraNor.LandeFen.CardManager.mpnCardProductMixElement ingredirentElement = new TorraNor.LandeFen.CardManager.mpnCardProductMixElement();
                ingredirentElement.MixElementProduct = GetCardProduct( cardProducts, ingredient, catalog, unit, false );
                ingredirentElement.SolutionRate = item.Quantity.Value.Value;
                mpnUnits ingredientUnit = mpnUnits.none;
                if ( item.Quantity.UserProvidedUnitOfMeasure != null )
                {
                  ingredientUnit = mpnUOM.GetUnit( item.Quantity.UserProvidedUnitOfMeasure.Code );
                }
                ingredirentElement.SolutionRateUnit = ingredientUnit;
                ingredirentElement.CarrierRateUnit = elementUnit;
                if ( mixElement.SolutionRate > 0 )
                {
                  // The composition factor is ingredient rate over total solution rate. For
                  // example, 2 over a total of 20 gives 0.1. When the total is zero or less, the
                  // factor is left at its default.
                  ingredirentElement.MixCompositionFactor = ingredirentElement.SolutionRate / mixElement.SolutionRate;
                }
                cardMix.MixElements.Add( ingredirentElement );
              }
            }
          }

          // The product is added only after its mix elements are built. If the mix has no carrier,
          // nothing is added.
          cardProducts.Add( cardProduct );
        }
        return cardProduct;
      }
      return null;
    }

    /// <summary>
    /// Converts an ADAPT product's form to a TorraNor product form.
    /// </summary>
    /// <param name="product">Source ADAPT product.</param>
    /// <param name="productType">Target TorraNor product type.</param>
    /// <returns>TorraNor mpnProductForm for the product type based on the source ADAPT product's form.</returns>
    private static mpnProductForm GetProductForm( Product product, mpnProductType productType )
    {
      switch ( product.Form )
      {
        case ProductFormEnum.Solid:  // solid
          // Solid products map to Eq. Liquid products map to Liquid for seeding types and to Fluid
          // otherwise.
          return mpnProductForm.Eq;
        case ProductFormEnum.Liquid: // fluid
          if ( productType == mpnProductType.Seeding )
          {
            return mpnProductForm.Liquid;
          }
          return mpnProductForm.Fluid;
        case ProductFormEnum.Gas:
        case ProductFormEnum.Unknown:
        default:
          return mpnProductForm.None;
      }
    }

    /// <summary>
    /// Converts an ADAPT product's type to a TorraNor product type.
    /// </summary>
    /// <param name="product">Source ADAPT product.</param>
    /// <returns>TorraNor mpnProductType.</returns>
    private static mpnProductType GetProductType( Product product )
    {
      switch ( product.ProductType )
      {
        case ProductTypeEnum.Generic:
          // Generic products map to Seed, which is distinct from Seeding, the type used for
          // varieties.
          return mpnProductType.Seed;
        case ProductTypeEnum.Fertilizer:
          // A fertilizer whose category is Nutrient maps to Other. All other fertilizer categories
          // map to Chemical.
          if ( product.Category == CategoryEnum.Nutrient )
          {
            return mpnProductType.Other;
          }
          else
          {
            return mpnProductType.Chemical;
          }
        case ProductTypeEnum.Mix:
          return mpnProductType.Mix;
        case ProductTypeEnum.Variety:
          return mpnProductType.Seeding;
        default:
          return mpnProductType.None;
      }
    }
  }
}
