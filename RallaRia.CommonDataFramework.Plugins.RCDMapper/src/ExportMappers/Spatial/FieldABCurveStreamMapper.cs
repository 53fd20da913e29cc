/*
 * Builds an AB curve stream for one field from the source setup's guidance. It selects the curves
 * whose tagged entity Id matches the field ID, converts them with the AB curve mapper and stamps
 * each with the field ID. It returns null when the guidance has no curve list or when no curve
 * matches the field.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial.Guidance;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial 
{
    public class FieldABCurveStreamMapper : IFieldABCurveMapper
    {
        private readonly IRcdModelFactory _gs3ModelFactory;

        private readonly IABCurveMapper _abCurveMapper;

        public FieldABCurveStreamMapper(IRcdModelFactory factory)
            :this(factory, new ABCurveMapper(factory))
        {            
        }

        public FieldABCurveStreamMapper(IRcdModelFactory gs3ModelFactory, IABCurveMapper abCurveMapper)
        {
            _gs3ModelFactory = gs3ModelFactory;
            _abCurveMapper = abCurveMapper;
        }

        public IFieldABCurveStream Map(IField field, ISetupModel cdfSetupModel)
        {
            // The stream is created before the null checks, so the factory is called even when the
            // method returns null.
            var fieldAbCurveStream = _gs3ModelFactory.CreateFieldABCurveStream(field);
            
            if (cdfSetupModel.Guidance.AbCurves == null)
                return null;

            List<ABCurve> cdfCurves = cdfSetupModel.Guidance.AbCurves.Where(a => a.TaggedEntity != null && a.TaggedEntity.Id == field.ID).ToList();

            if (!cdfCurves.Any())
                return null;
           
            fieldAbCurveStream.ABCurves = _abCurveMapper.Map(cdfCurves);

            // Sets FieldID on each curve that the mapper returned, through a list made so that
            // ForEach can be used.
            fieldAbCurveStream.ABCurves.ToList().ForEach(x => x.FieldID = field.ID);
                  
            return fieldAbCurveStream;
        }
    }
}
