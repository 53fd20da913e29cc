/*
 * Turns a device element configuration into a width and offsets in meters, then builds a section
 * or sub-section from them. Create reads section configurations for width, lateral and inline
 * offsets, reads implement configurations for width only, and returns null for anything else.
 * CanBeSection requires both a width and a center offset. CreateSection makes a top-level section
 * with absolute offsets, or a sub-section keyed and offset relative to its parent section.
 */
using System;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    class AdaptDeviceOffset
    {
        /// <summary>
        /// Set only through Create.
        /// </summary>
        public Double? MaximumWidth { get; private set; }
        public Double? CenterOffset { get; private set; }
        public Double? InlineOffset { get; private set; }
        public Double? VerticalOffset { get; private set; }


        public static AdaptDeviceOffset Create(AgGateway.ADAPT.ApplicationDataModel.Equipment.DeviceElementConfiguration deviceElementConfiguration)
        {
            {
                AgGateway.ADAPT.ApplicationDataModel.Equipment.SectionConfiguration sectionConfiguration;
                if ((sectionConfiguration = deviceElementConfiguration as AgGateway.ADAPT.ApplicationDataModel.Equipment.SectionConfiguration) != null)
                {
                    // A missing width becomes 0, so an offset from either branch always has a
                    // MaximumWidth, and CanBeSection then depends on CenterOffset alone.
                    return new AdaptDeviceOffset
                    {
                        // old files had negitive numbers, guard against it
                        // The XML representation of a value in a normalized XML Schema defined value type
                        // XML value represetnting -6.35 meters = FEEFFC01
                        MaximumWidth = Math.Abs(sectionConfiguration.SectionWidth?.Value?.ConvertToUnit(AdaptUnitOfMeasure.Meter) ?? 0.0),
                        CenterOffset = sectionConfiguration.LateralOffset?.Value?.ConvertToUnit(AdaptUnitOfMeasure.Meter),
                        InlineOffset = sectionConfiguration.InlineOffset?.Value?.ConvertToUnit(AdaptUnitOfMeasure.Meter),
                    };
                }
            }
            {
                AgGateway.ADAPT.ApplicationDataModel.Equipment.ImplementConfiguration implementConfiguration;
                if ((implementConfiguration = deviceElementConfiguration as AgGateway.ADAPT.ApplicationDataModel.Equipment.ImplementConfiguration) != null)
                {
                    // No center offset is set here, so an implement offset never passes
                    // CanBeSection and never becomes a section.
                    return new AdaptDeviceOffset
                    {
                        // old files had negitive numbers, guard against it
                        MaximumWidth = Math.Abs(implementConfiguration.Width?.Value?.ConvertToUnit(AdaptUnitOfMeasure.Meter) ?? 0.0),
                    };
                }
            }

            // Any other configuration type, including null, gives no offset.
            return null;
        }

        /// <summary>
        /// VerticalOffset is not compared, and two null values count as equal.
        /// </summary>
        public Boolean IsEquivalent(AdaptDeviceOffset adaptDeviceOffset)
        {
            return MaximumWidth == adaptDeviceOffset.MaximumWidth &&
                   CenterOffset == adaptDeviceOffset.CenterOffset &&
                   InlineOffset == adaptDeviceOffset.InlineOffset;
        }

        public Boolean CanBeSection()
        {
            return MaximumWidth.HasValue && CenterOffset.HasValue;
        }

        public ISection CreateSection(Section section, String name)
        {
            if (CanBeSection() == false)
            {
                return null;
            }

            // the top level section (i.e. Master) does not have MaximumWidth or CenterOffset, so a sensor under
            // it won't have any sections
            if (section == null)
            {
                // The key joins width and center offset, so width 6.35 with offset -3 gives
                // "6.35_-3".
                return new Section($"{MaximumWidth}_{CenterOffset}")
                {
                    Name = name,
                    Width = (Double)MaximumWidth,
                    CenterOffset = (Double)CenterOffset,
                    InLineOffset = InlineOffset ?? 0,
                    VerticalOffset = VerticalOffset ?? 0,
                };
            }

            // The parent's key prefixes the key, and offsets become relative to the parent: a
            // child center of 2.0 under a parent at 1.5 gives 0.5. A null inline or vertical
            // offset makes the difference null, which becomes 0.
            return new SubSection($"{section.Key}_{MaximumWidth}_{CenterOffset}")
            {
                Name = name,
                Width = (Double)MaximumWidth,
                Section = section,
                CenterOffset = (Double)CenterOffset - section.CenterOffset,
                InLineOffset = (InlineOffset - section.InLineOffset) ?? 0,
                VerticalOffset = (VerticalOffset - section.VerticalOffset) ?? 0
            };
        }
    }
}
