/*
 * Converts card model OperationValue objects, whose single Item holds one of several
 * representations, into the framework's setup OperationValue with separate typed properties. The
 * public Map filters the list. The private Map dispatches on Item's runtime type to one of three
 * injected sub-mappers.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;
using OperationValue = RallaRia.CommonDataFramework.ObjectModel.Setup.OperationValue;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public class OperationValueMapper : IOperationValueMapper
    {
        #region Constructor

        /// <summary>
        /// Supplies default concrete sub-mappers; the other constructor accepts any implementations
        /// of the three interfaces.
        /// </summary>
        public OperationValueMapper()
            : this(new VariableNumberRepresentationMapper(), new DefinedValueRepresentationMapper(),
                  new UserDefinedTypeInstanceMapper())
        {
        }

        public OperationValueMapper(IVariableNumberRepresentationMapper variableNumberRepresentationMapper,
            IDefinedValueRepresentationMapper definedValueRepresentationMapper,
            IUserDefinedTypeInstanceMapper userDefinedTypeInstanceMapper)
        {
            _variableNumberRepresentationMapper = variableNumberRepresentationMapper;
            _definedValueRepresentationMapper = definedValueRepresentationMapper;
            _userDefinedTypeInstanceMapper = userDefinedTypeInstanceMapper;
        }

        #endregion Constructor

        /// <summary>
        /// A null list gives an empty list, not null, and null entries are skipped, so the result
        /// can be shorter than the input.
        /// </summary>
        public List<OperationValue> Map(List<CardModel.SetupModel.OperationValue> gen4OperationValues)
        {
            return gen4OperationValues
                        ?.Where(x => x != null)
                        .Select(Map)
                        .ToList()
                   ??
                   new List<OperationValue>();
        }

        #region Helper

        private OperationValue Map(CardModel.SetupModel.OperationValue gen4OperationValue)
        {
            var result = new OperationValue();

            // Each check tests Item's runtime type and fills only the matching property, leaving
            // the others null. An Item of any other type, or a null Item, yields an OperationValue
            // with all three unset.
            if (gen4OperationValue.Item is VariableNumberRepresentation)
                result.VariableNumber =
                    _variableNumberRepresentationMapper.Map(gen4OperationValue.Item as VariableNumberRepresentation);
            if (gen4OperationValue.Item is DefinedValueRepresentation)
                result.DefinedValue =
                    _definedValueRepresentationMapper.Map(gen4OperationValue.Item as DefinedValueRepresentation);
            if (gen4OperationValue.Item is UserDefinedTypeInstance)
                result.UserDefinedTypeInstance = _userDefinedTypeInstanceMapper.Map(gen4OperationValue.Item as UserDefinedTypeInstance);

            return result;
        }

        #endregion Helper

        #region Fields

        /// <summary>
        /// Held for the lifetime of the mapper and shared by every Map call.
        /// </summary>
        private readonly IVariableNumberRepresentationMapper _variableNumberRepresentationMapper;
        private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;
        private readonly IUserDefinedTypeInstanceMapper _userDefinedTypeInstanceMapper;
        #endregion Fields
    }
}
