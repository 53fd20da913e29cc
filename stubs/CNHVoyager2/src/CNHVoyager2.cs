// Stand-in for the display vendor's setup-card component library (CNHVoyager2): the licensed class
// factory, the card and the record and collection interfaces with the enums the callers use. Only
// the members the callers use. The factory refuses every licence key (no key is made here), so a
// card is only reached behind that check (tests create the card object themselves).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CNHVoyager2
{
    public static class CNHV2ClassFactory
    {
        /// <summary>
        /// Creates a setup card for a licence key. This stand-in holds no licence, so it refuses
        /// every key and leaves the card unset.
        /// </summary>
        public static void CreateInstanceLic(string licenseKey, ref ICNHV2SetupCard card)
        {
            throw new LicenseException(typeof(ICNHV2SetupCard), null, $"The licence key '{licenseKey}' is not accepted: no licence is held for the setup card component.");
        }
    }

    public interface ICNHV2SetupCard
    {
        ICNHV2SetupFarmColl SetupFarmCollection { get; }
        ICNHV2SetupGrowerColl SetupGrowerCollection { get; }
        ICNHV2SetupMarkerColl SetupMarkerCollection { get; }
        ICNHV2SetupOperatorColl SetupOperatorCollection { get; }
        ICNHV2SetupProductColl SetupProductCollection { get; }
        ICNHV2SetupTagColl SetupTagCollection { get; }
        void OpenCard(string path);
        void WriteCard();
    }

    public interface ICNHV2SetupRecord
    {
        string SUID { get; }
        string Name { get; set; }
    }

    public interface ICNHV2SetupGrower : ICNHV2SetupRecord { }

    public interface ICNHV2SetupFarm : ICNHV2SetupRecord
    {
        ICNHV2SetupGrower SetupGrower { get; set; }
        ICNHV2SetupFieldColl SetupFieldCollection { get; }
    }

    public interface ICNHV2SetupField : ICNHV2SetupRecord
    {
        ICNHV2SetupBoundary SetupBoundary { get; }
        ICNHV2SetupGuidanceColl SetupGuidanceCollection { get; }
        ICNHV2SetupPrescriptionColl SetupPrescriptionCollection { get; }
        object GetAdditionalInterface(CNHV2DAdditionalInterface kind);
        ICNHV2VarietyZones CreateVarietyZones(double bottom, double left, double cellWidth, double cellHeight, int rows, int columns);
    }

    public interface ICNHV2SetupOperator : ICNHV2SetupRecord { }

    public interface ICNHV2SetupTag : ICNHV2SetupRecord { }

    public interface ICNHV2SetupMarker : ICNHV2SetupRecord
    {
        bool IsLatched { get; set; }
    }

    public interface ICNHV2SetupProduct : ICNHV2SetupRecord
    {
        CNHV2ProductForm Form { get; set; }
        CNHV2ProductUsage Usage { get; set; }
        bool IsMix { get; set; }
        bool IsFormula { get; set; }
        double MixTotalAmount { get; set; }
        double DefaultApplicationRate { get; set; }
        double MinimumApplicationRate { get; set; }
        double MaximumApplicationRate { get; set; }
        bool IsRestricted { get; set; }
        string EPANumber { get; set; }
        string Manufacturer { get; set; }
        ICNHV2ProductMixComponentColl ProductMixComponentCollection { get; }
    }

    public interface ICNHV2ProductMixComponentColl
    {
        void RemoveAll();
        void AddComponent(ICNHV2SetupProduct product, double rate);
    }

    public interface ICNHV2SetupGrowerColl
    {
        bool IsGrowerInColl(ref string suid, ref ICNHV2SetupGrower grower);
        void NewSetupGrower(ref ICNHV2SetupGrower grower, string suid);
        void NewSetupGrower(out ICNHV2SetupGrower grower);
    }

    public interface ICNHV2SetupFarmColl
    {
        bool IsFarmInColl(ref string suid, ref ICNHV2SetupFarm farm);
        void NewSetupFarm(ref ICNHV2SetupFarm farm, string suid);
        void NewSetupFarm(out ICNHV2SetupFarm farm);
    }

    public interface ICNHV2SetupFieldColl
    {
        bool IsFieldInColl(ref string suid, ref ICNHV2SetupField field);
        void NewSetupField(ref ICNHV2SetupField field, string suid);
        void NewSetupField(out ICNHV2SetupField field);
    }

    public interface ICNHV2SetupOperatorColl
    {
        bool IsOperatorInColl(ref string suid, ref ICNHV2SetupOperator op);
        void NewSetupOperator(out ICNHV2SetupOperator op);
    }

    public interface ICNHV2SetupProductColl
    {
        bool IsProductInColl(ref string suid, ref ICNHV2SetupProduct product);
        void NewSetupProduct(ref ICNHV2SetupProduct product, string suid);
        void NewSetupProduct(out ICNHV2SetupProduct product);
    }

    public interface ICNHV2SetupTagColl
    {
        bool IsTagInColl(ref string suid, ref ICNHV2SetupTag tag);
        void NewSetupTag(ref ICNHV2SetupTag tag, string suid);
        void NewSetupTag(out ICNHV2SetupTag tag);
    }

    public interface ICNHV2SetupMarkerColl
    {
        bool IsSetupMarkerInColl(ref string suid, ref ICNHV2SetupMarker marker);
        void NewSetupMarker(ref ICNHV2SetupMarker marker, string suid);
        void NewSetupMarker(out ICNHV2SetupMarker marker);
    }

    public interface ICNHV2SpatialPoint
    {
    }

    public interface ICNHV2SpatialPointColl
    {
        void NewPoint(double latitude, double longitude, ref ICNHV2SpatialPoint point);
    }

    public interface ICNHV2SpatialPolygon
    {
        ICNHV2SpatialPointColl SpatialPointCollection { get; }
    }

    public interface ICNHV2SetupBoundaryPolygon
    {
        string Name { get; set; }
        ICNHV2SpatialPolygon SpatialPolygon { get; }
    }

    public interface ICNHV2SetupBoundary
    {
        ICNHV2SetupBoundaryPolygon NewSetupBoundaryPolygon(CNHV2PolygonType type);
    }

    public interface ICNHV2SetupObstacle : ICNHV2SetupBoundaryPolygon
    {
        CNHV2ObstacleType ObstacleType { get; set; }
        CNHV2BoundaryObstacleType ObstacleSubType { get; set; }
    }

    public interface ICNHV2SetupObstacleColl
    {
        ICNHV2SetupObstacle NewSetupObstacle(CNHV2PolygonType type);
    }

    public interface ICNHV2SetupGuidance
    {
        string SUID { get; }
        string Name { get; set; }
        CNHV2SwathType SwathType { get; set; }
        string SwathGroup { get; set; }
        double SwathWidth { get; set; }
        int SwathNumber { get; set; }
        int NumberOfHeadlands { get; set; }
        DateTime DateCreated { get; set; }
        DateTime DateModified { get; set; }
        ICNHV2SpatialPointColl SpatialPointCollection { get; }
    }

    public interface ICNHV2SetupGuidanceColl
    {
        ICNHV2SetupGuidance NewSetupGuidance();
    }

    public interface ICNHV2Grid
    {
        int IndexForCell(int row, int column);
        void SetCellValid(int index, bool valid);
    }

    public interface ICNHV2SetupPrescription
    {
        string Name { get; set; }
        string ProductSUID { get; set; }
        CNHV2ProductForm ProductForm { get; set; }
        double DefaultApplicationRate { get; set; }
        ICNHV2SpatialPolygon NewPolygon(double rate);
        ICNHV2Grid NewGrid(double bottom, double left, double cellWidth, double cellHeight, int rows, int columns);
        void SetAttributeValue(int index, double value);
    }

    public interface ICNHV2SetupPrescriptionColl
    {
        ICNHV2SetupPrescription NewTypedPrescription(CNHV2PrescriptionType type);
    }

    public interface ICNHV2VarietyZones
    {
        ICNHV2Grid Grid { get; }
        void AssignProduct(int index, ICNHV2SetupProduct product);
    }

    public enum CNHV2PolygonType
    {
        CNHV2_PT_EXTERIOR_RING,
        CNHV2_PT_INTERIOR_RING,
        CNHV2_PT_LINEAR_FEATURE
    }

    public enum CNHV2ObstacleType
    {
        CNHV2_OT_BOUNDARY
    }

    public enum CNHV2BoundaryObstacleType
    {
        CNHV2_BDRY_OBSTACLE_NONE,
        CNHV2_BDRY_OBSTACLE_CREEKS,
        CNHV2_BDRY_OBSTACLE_FENCE_LINE,
        CNHV2_BDRY_OBSTACLE_FIELD_ENTRANCE,
        CNHV2_BDRY_OBSTACLE_HIGHWAY,
        CNHV2_BDRY_OBSTACLE_IRRIGATION_DITCH,
        CNHV2_BDRY_OBSTACLE_LAKES,
        CNHV2_BDRY_OBSTACLE_NATIONAL_BOUNDARY,
        CNHV2_BDRY_OBSTACLE_POWERLINE,
        CNHV2_BDRY_OBSTACLE_RAILROAD
    }

    public enum CNHV2SwathType
    {
        CNHV2_ST_ABLINE,
        CNHV2_ST_BLINE,
        CNHV2_ST_HEADLAND,
        CNHV2_ST_SPIRAL,
        CNHV2_ST_PIVOT,
        CNHV2_ST_MULTISWATH
    }

    public enum CNHV2PrescriptionType
    {
        CNHV2_PT_POLYGON,
        CNHV2_PT_RASTER
    }

    public enum CNHV2ProductForm
    {
        CNHV2_PF_OTHER,
        CNHV2_PF_LIQUID,
        CNHV2_PF_DRY,
        CNHV2_PF_GAS,
        CNHV2_PF_SLURRY
    }

    public enum CNHV2ProductUsage
    {
        CNHV2_PU_NONE,
        CNHV2_PU_CARRIER,
        CNHV2_PU_FERTILIZER,
        CNHV2_PU_HERBACIDE,
        CNHV2_PU_INSECTICIDE,
        CNHV2_PU_FUNGACIDE,
        CNHV2_PU_CROP_PROTECTION,
        CNHV2_PU_SEED
    }

    public enum CNHV2DAdditionalInterface
    {
        D_SETUP_OBSTACLE_COLL
    }
}
