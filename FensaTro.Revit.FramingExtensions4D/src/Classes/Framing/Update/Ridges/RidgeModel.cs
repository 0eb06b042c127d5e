/*
 * Pairs a ridge block's custom connection with its settings, whose two flags both default to true.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        /// <summary>
        /// Initialized here, so a new instance never starts with null settings; Block, by contrast,
        /// stays null until assigned.
        /// </summary>
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock() { }

        public CustomConnectionBase Block { get; set; }
    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
