/*
 * Enumerations used when editing polygons and paths: point operations, vertex offsets, editor and
 * recording modes, completion status, shape type, boundary fill and transaction contexts.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Mitevex.Core.KML;

namespace Mitevex.Core
{
    public enum EditPathPointOperation { None, Create, Add, Move, Delete }

    public enum VertexOffset { OFFSET_NONE, OFFSET_LEFT, OFFSET_RIGHT, OFFSET_ANGLE }

    public enum PolygonEditorMode { Drive, Draw }

    public enum PolygonPointsMode { Add, Subtract}

    public enum TransactionContextType { Bin, Contract, Field, None }

    /// <summary>
    /// Members start at one, so the default value zero matches no named member.
    /// </summary>
    public enum ProductAppContexts { ViewRec = 1, Normal, ActualizeRec }

    public enum PolygonRecordingState { Start, Pause, Stop }

    public enum PolygonStatus { Incomplete, Completed }

    public enum PolygonType { Boundary, Path, Polygon}

    public enum BoundaryFillOptions { Fill, NoFill, Dimmed }

    public enum EditPointMode { None, Add, Move}
}
