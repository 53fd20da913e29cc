/*
 * Converts object-model fields into setup-model fields. Any field the setup model already holds
 * under the same id is reused; otherwise a new one is built by the unique entity mapper, with the
 * name and owning farm or client copied.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class FieldMapper : IFieldMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;
        public FieldMapper()
            : this(new UniqueEntityMapper())
        {
        }

        public FieldMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public List<Field> Map(List<ObjectModel.Setup.Field> comFields, ISetupModel gen4SetupModel)
        {
            // A null input list yields an empty list, and null entries are skipped before lookup.
            return comFields
                       ?.Where(x => x != null)
                       .Select(y => Map(y, gen4SetupModel))
                       .Where(x => x != null)
                       .ToList() ??
                   new List<Field>();
        }

        private Field Map(ObjectModel.Setup.Field comField, ISetupModel gen4SetupModel)
        {
            // Lookup comes first, so an existing setup-model field is returned as is and no new
            // one is built.
            return gen4SetupModel.FindField(comField.Id) ?? GetGen4Field(comField);
        }

        private Field GetGen4Field(ObjectModel.Setup.Field comField)
        {
            var gen4Field = _uniqueEntityMapper.Map<Field>(comField);
            gen4Field.Name = comField.Name;

            // Farm wins when both Farm and Client are set. With neither, Item and ItemElementName
            // keep whatever the entity mapper produced.
            if (comField.Farm != null)
            {
                gen4Field.Item = comField.Farm.StringGuid;
                gen4Field.ItemElementName = ItemChoiceType.Farm;
            }
            else if (comField.Client != null)
            {
                gen4Field.Item = comField.Client.StringGuid;
                gen4Field.ItemElementName = ItemChoiceType.Client;
            }
            return gen4Field;
        }
    }
}
