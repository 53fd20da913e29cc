using System;
using TorraNor.Core.UOM;
using Xunit;

namespace TorraNor.Core.UOM.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void ConvertsAreaAndLength()
        {
            Assert.Equal(4.04686, mpnUOMConverter.ConvertUnits(10, mpnUnits.acre, mpnUnits.ha), 5);
            Assert.Equal(1.0, mpnUOMConverter.ConvertUnits(43560, mpnUnits.ft2, mpnUnits.acre), 4);
            Assert.Equal(1.0, mpnUOMConverter.ConvertUnits(10, mpnUnits.mm, mpnUnits.cm), 9);
        }

        [Fact]
        public void ConvertsCompositeRates()
        {
            var kgPerHa = mpnUOMConverter.CreateCompositeUnit(mpnUnits.kg, mpnUnits.ha);
            var lbPerAcre = mpnUOMConverter.CreateCompositeUnit(mpnUnits.lb, mpnUnits.acre);
            Assert.Equal(8.9218, mpnUOMConverter.ConvertUnits(10, kgPerHa, lbPerAcre), 3);

            var kmPerHour = mpnUOMConverter.CreateCompositeUnit(mpnUnits.km, mpnUnits.hour);
            var cmPerSec = mpnUOMConverter.CreateCompositeUnit(mpnUnits.cm, mpnUnits.sec);
            Assert.Equal(27.778, mpnUOMConverter.ConvertUnits(1, kmPerHour, cmPerSec), 3);
        }

        [Fact]
        public void ConvertsARateThroughAFactor()
        {
            var bagPerAcre = mpnUOMConverter.CreateCompositeUnit(mpnUnits.bag, mpnUnits.acre);
            var seedPerBag = mpnUOMConverter.CreateCompositeUnit(mpnUnits.seed, mpnUnits.bag);
            var bagsPerAcre = mpnUOMConverter.ConvertUnits(2, bagPerAcre, bagPerAcre);
            var seedsPerBag = mpnUOMConverter.ConvertUnits(80000, seedPerBag, seedPerBag);

            var seeds = mpnUOMConverter.ConvertUnits(bagsPerAcre, mpnUOMConverter.CreateCompositeUnit(mpnUnits.seed, mpnUnits.acre), seedsPerBag);

            Assert.Equal(160000, seeds.Value, 3);
        }

        [Fact]
        public void ConvertsAMassRateToAVolumeRateThroughADensity()
        {
            var lbPerAcre = mpnUOMConverter.ConvertUnits(10, mpnUOMConverter.CreateCompositeUnit(mpnUnits.lb, mpnUnits.acre), mpnUOMConverter.CreateCompositeUnit(mpnUnits.lb, mpnUnits.acre));
            var kgPerLiter = mpnUOMConverter.ConvertUnits(1.2, mpnUOMConverter.CreateCompositeUnit(mpnUnits.kg, mpnUnits.l), mpnUOMConverter.CreateCompositeUnit(mpnUnits.kg, mpnUnits.l));

            var liters = mpnUOMConverter.ConvertUnits(lbPerAcre, mpnUOMConverter.CreateCompositeUnit(mpnUnits.l, mpnUnits.acre), kgPerLiter);

            Assert.Equal(3.77993, liters.Value, 4);
        }

        [Fact]
        public void RepeatedConvertConvertsEachTime()
        {
            var feet = mpnUOMConverter.ConvertUnits(10, mpnUnits.ft, mpnUnits.ft);

            Assert.Equal(3.048, feet.Convert(mpnUnits.m, 1, mpnUnits.none, mpnUnits.none), 6);
            Assert.Equal(3.048, feet.Convert(mpnUnits.m, 1, mpnUnits.none, mpnUnits.none), 6);
        }

        [Fact]
        public void LoadValueTakesTheGivenUnit()
        {
            var value = mpnUOMConverter.ConvertUnits(1, mpnUnits.ft, mpnUnits.ft);
            value.LoadValue(2, mpnUnits.m);
            value.LoadValue(3, mpnUnits.ft);

            Assert.Equal(mpnUnits.ft, value.Unit);
            Assert.Equal(0.9144, value.Convert(mpnUnits.m), 6);
        }

        [Fact]
        public void CustomFactorNeedsAFactorUnit()
        {
            var value = mpnUOMConverter.ConvertUnits(1, mpnUnits.ft, mpnUnits.ft);
            Assert.Throws<ArgumentException>(() => value.Convert(mpnUnits.m, 2, mpnUnits.none, mpnUnits.none));

            var bags = mpnUOMConverter.ConvertUnits(2, mpnUnits.bag, mpnUnits.bag);
            Assert.Equal(160000, bags.Convert(mpnUnits.seed, 80000, mpnUnits.bag, mpnUnits.none), 6);
        }

        [Fact]
        public void ParsesUnitText()
        {
            Assert.Equal(mpnUOMConverter.CreateCompositeUnit(mpnUnits.lb, mpnUnits.acre), mpnUOM.GetUnit("lbs/acre"));
            Assert.Equal(mpnUnits.inch, mpnUOM.GetUnit("inch"));
            Assert.Equal(mpnUnits.none, mpnUOM.GetUnit("no such unit"));
        }

        [Fact]
        public void AreaUnitNeedsALengthUnit()
        {
            Assert.Equal(mpnUnits.m2, mpnUOMConverter.AreaUnitFromLengthUnit(mpnUnits.m));
            Assert.ThrowsAny<Exception>(() => mpnUOMConverter.AreaUnitFromLengthUnit(mpnUnits.kg));
        }

        [Fact]
        public void EveryUnitOfTheEnumIsInTheCatalogue()
        {
            foreach (mpnUnits unit in Enum.GetValues(typeof(mpnUnits)))
            {
                if (unit == mpnUnits.DomainMask || unit == mpnUnits.Denominator || unit == mpnUnits.DenominatorMask || unit == mpnUnits.NumeratorMask)
                    continue;
                Assert.True(mpnUOM.GetUOM(((int)unit).ToString()) != null, unit.ToString());
            }
        }
    }
}
