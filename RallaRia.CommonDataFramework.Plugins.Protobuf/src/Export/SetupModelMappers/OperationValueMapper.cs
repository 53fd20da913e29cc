/*
 * Converts the framework's setup OperationValue objects into the XML-serializable card model
 * OperationValue, where one of three representations becomes the single Item property. The public
 * Map filters and walks the list. The private Map picks a sub-mapper by whichever source property
 * is set. The three sub-mappers are either injected or created by the parameterless constructor.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class OperationValueMapper : IOperationValueMapper
    {
        #region Constructor

        /// <summary>
        /// Builds the default concrete sub-mappers so callers need no setup; the second constructor
        /// accepts any implementations of the three interfaces.
        /// </summary>
        public OperationValueMapper()
            : this(
                new VariableNumberRepresentationMapper(), new DefinedValueRepresentationMapper(),
                new UserDefinedTypeInstancesMapper())
        {
        }

        public OperationValueMapper(IVariableNumberRepresentationMapper variableNumberRepresentationMapper,
            IDefinedValueRepresentationMapper definedValueRepresentationMapper,
            IUserDefinedTypeInstancesMapper userDefinedTypeInstancesMapper)
        {
            _variableNumberRepresentationMapper = variableNumberRepresentationMapper;
            _definedValueRepresentationMapper = definedValueRepresentationMapper;
            _userDefinedTypeInstancesMapper = userDefinedTypeInstancesMapper;
        }

        #endregion Constructor

        /// <summary>
        /// A null list yields an empty list rather than null, and null entries are dropped, so [a,
        /// null, b] gives two results.
        /// </summary>
        public List<OperationValue> Map(List<CommonDataFramework.ObjectModel.Setup.OperationValue> comOperationValues)
        {
            return comOperationValues
                        ?.Where(x => x != null)
                        .Select(Map)
                        .ToList()
                   ??
                   new List<OperationValue>();
        }

        #region Helper

        private OperationValue Map(CommonDataFramework.ObjectModel.Setup.OperationValue comOperationValue)
        {
            var operationValue = new OperationValue();

            // The three checks are not exclusive: each set property overwrites Item. If
            // VariableNumber and UserDefinedTypeInstance are both set, Item ends up as the mapped
            // user-defined instance. With none set, Item stays null.
            if (comOperationValue.VariableNumber != null)
                operationValue.Item =
                    _variableNumberRepresentationMapper.Map(comOperationValue.VariableNumber);
            if (comOperationValue.DefinedValue != null)
                operationValue.Item =
                    _definedValueRepresentationMapper.Map(comOperationValue.DefinedValue);
            if (comOperationValue.UserDefinedTypeInstance != null)
                operationValue.Item = _userDefinedTypeInstancesMapper.Map(comOperationValue.UserDefinedTypeInstance);

            return operationValue;
        }

        #endregion Helper

        #region Fields

        private readonly IVariableNumberRepresentationMapper _variableNumberRepresentationMapper;
        private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;
        private readonly IUserDefinedTypeInstancesMapper _userDefinedTypeInstancesMapper;

        #endregion Fields
    }
}
