/*
 * Field report contract with a back-press handler, and numbered question groups covering field
 * borders, roads, ownership, high-risk areas, foreign material and storage.
 */
using Mitevex.Core.DataModel;
using ModernHttpClient;
using System.Net.Http;
using Newtonsoft.Json;
using Mitevex.Core.KML;

namespace Mitevex.Core.ViewModel
{
    public interface IFieldReport
    {
        void OnBackPressed();
    }

    public enum FieldReportQuestionGroupValue
    {
        /// <summary>
        /// Numbering starts at one and runs to thirteen with no gaps.
        /// </summary>
        FieldBorders = 1,
        PublicRoads = 2,
        RoadToRows = 3,
        RoadEdgeToRows = 4,
        RoadFieldBarrier = 5,
        GrowerFieldOwenership = 6,
        HighRiskAreas = 7,
        ForeignMaterialDetected = 8,
        StorageClassification = 9,
        StorageGrounds = 10,
        StorageEquipment = 11,
        StorageBuilding = 12,
        InsideStorage = 13
    }
}
