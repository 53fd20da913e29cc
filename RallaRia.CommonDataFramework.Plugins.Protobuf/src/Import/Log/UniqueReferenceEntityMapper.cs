/*
 * Maps reference entities by layering on unique-entity mapping. The injected IUniqueEntityMapper
 * fills the fields and Id, and then ReferenceId is copied. The parameterless constructor wires in
 * a default UniqueEntityMapper.
 */
using System;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models;
using Entities = RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class UniqueReferenceEntityMapper : IUniqueReferenceEntityMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        public UniqueReferenceEntityMapper() : this(new UniqueEntityMapper()) {}
        public UniqueReferenceEntityMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public TTo Map<TFrom, TTo>(TFrom uniqueReferenceEntity)
            where TFrom : UniqueReferenceEntity
            where TTo : Entities.UniqueReferenceEntity, new()
        {
            // A null source is rejected before delegating, so the error names this parameter.
            if (uniqueReferenceEntity == null)
                throw new ArgumentNullException("uniqueReferenceEntity");

            var result = (TTo) _uniqueEntityMapper.Map<TFrom, TTo>(uniqueReferenceEntity);
            // ReferenceId is copied last, after the delegated mapping has built the result.
            result.ReferenceId = uniqueReferenceEntity.ReferenceId;
            return result;
        }
    }
}
