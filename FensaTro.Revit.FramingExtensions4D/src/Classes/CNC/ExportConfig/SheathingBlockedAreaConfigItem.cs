/*
 * Holds one sheathing trimming position with a blocked-area offset for each of up to three layers,
 * in a form XmlSerializer can read and write; caption and position text are derived from Position
 * and kept out of the XML.
 */
using FensaTro.Utilities;
using System.Xml.Serialization;

namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheathingBlockedAreaConfigItem
    {
        private SheetingTrimmingPosition _position;
        public SheetingTrimmingPosition Position { get => _position; set => _position = value; }
        public double BlockedAreaOffset { get; set; } = 0;
        public double BlockedAreaOffset2 { get; set; } = 0;
        public double BlockedAreaOffset3 { get; set; } = 0;
        [XmlIgnore]
        public string SheetingTrimmingTypeCaption => SheetingTrimmingTypeUtils.GetCaption(Position);
        [XmlIgnore]
        public string SheetingTrimmingTypePosition => SheetingTrimmingTypeUtils.GetPosition(Position);

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the item before setting its
        /// properties.
        /// </summary>
        public SheathingBlockedAreaConfigItem() { }
        public SheathingBlockedAreaConfigItem(SheetingTrimmingPosition position)
        {
            _position = position;
        }
        /// <summary>
        /// Maps layers 1 to 3 to their offsets; any other number, such as 0 or 4, returns 0 instead
        /// of failing.
        /// </summary>
        public double GetBlockedAreaOffset(int layerNumber)
        {
            if (layerNumber == 1) return BlockedAreaOffset;
            if (layerNumber == 2) return BlockedAreaOffset2;
            if (layerNumber == 3) return BlockedAreaOffset3;
            return 0;
        }
        /// <summary>
        /// Position must match exactly, while the offsets are compared through DoubleUtilities'
        /// tolerance; a null other throws inside the try and yields false.
        /// </summary>
        public bool AreConfigItemEqual(SheathingBlockedAreaConfigItem other)
        {
            try
            {
                if (Position == other.Position &&
                    DoubleUtilities.IsDoublesEqual(BlockedAreaOffset, other.BlockedAreaOffset) &&
                    DoubleUtilities.IsDoublesEqual(BlockedAreaOffset2, other.BlockedAreaOffset2) &&
                    DoubleUtilities.IsDoublesEqual(BlockedAreaOffset3, other.BlockedAreaOffset3)
                    )
                    return true;
            }
            catch { }
            return false;
        }
    }
}
