/*
 * Walks the three cursor levels of a shape iterator lazily as sequences: the shapes, the parts of
 * a shape and the points of a part. Each method resets its cursor when enumeration begins, not
 * when it is called. It uses the object's single cursor, so two enumerations of the same object at
 * once would interfere.
 */
using System.Collections.Generic;
using RallaRia.EIC.SpatialTools.Interfaces;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.Extensions
{
    public static class ShapeExtensions
    {
        public static IEnumerable<IShape> GetShapes(IShapeIterator shapeIterator)
        {
            shapeIterator.ResetShapeCursor();
            while (shapeIterator.MoveToNextShape())
            {
                yield return shapeIterator.CurrentShape;
            }
        }

        public static IEnumerable<IPart> GetParts(IShape shape)
        {
            shape.ResetPartCursor();
            while (shape.MoveToNextPart())
            {
                yield return shape.CurrentPart;
            }
        }

        public static IEnumerable<IPoint> GetPoints(IPart part)
        {
            part.ResetPointCursor();
            while (part.MoveToNextPoint())
            {
                yield return part.CurrentPoint;
            }
        }
    }
}
