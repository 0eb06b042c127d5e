/*
 * Builds the caption, tree icon, preview-image name and visibility flag for each node of a framing
 * settings tree, using one TreeNodeInfoVM per node, and then pushes them onto the real tree tabs.
 * Static factories start from a fresh instance, or from another factory's result, and override
 * paths and flags for a host (wall, floor, roof) and a configuration (wood, log, nailer, siding,
 * vertical siding, batten). The host-aware constructor copies the floor or roof set into itself
 * through SetTo. SetTo on a tab collection matches nodes to tabs by TAG. GetPreviewImage and
 * SetTabNames derive preview names and item captions from Ct, Ft and the stud type.
 */
#region Namespaces
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ConfigurationType = FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using FensaTro.Revit.FramingExtensions4D.Classes.Mark;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB.Structure;
using FensaTro.Wpf.Extensions.ObservableCollections;
using System.Linq;
#endregion

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds twenty node descriptors as mutable fields. Field initializers create them anew for
    /// each instance, so every factory call works on its own nodes and a path prefix added by one
    /// call never stacks onto another call's result.
    /// </summary>
    public class TreeNodesInfoVM
    {
        // SECTION CONSTRUCTOR--------------------------------------------

        #region Public Constructors

        public TreeNodesInfoVM(
            FrameHostType ft,
            StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            // Runs after this(), so the field initializers and the parameterless constructor's
            // captions are already in place. For walls nothing replaces the nodes. For any other
            // host, the floor or roof set below replaces them, and SetTo also overwrites Ft, so a
            // host that is neither wall nor roof ends with Ft set to FloorFrame.
            Ft = ft;

            // GetRoofInfo and GetFloorInfo each build a separate instance. SetTo then copies its
            // Ct, Ft and node references into this one, so the nodes made by this instance's own
            // field initializers are dropped and the temporary instance's nodes are used from here
            // on.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel switches both nogging nodes to the bridging icon. For floor and roof hosts the
            // ResourceImage part is replaced again further down, so only walls keep Bridging.png,
            // while the TAG and preview changes made here remain.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = TREE_IMAGE_ROOT + "Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = TREE_IMAGE_ROOT + "Bridging.png";
                _nogging2.TAG = "Nogging";

            }

            // Runs for every material and host, after any floor or roof SetTo. Whatever prefix
            // GetFloorInfo or GetRoofInfo gave Nogging2's preview is therefore replaced by the
            // plain Bridging name.
            _nogging2.PreviewResourceImage = "Bridging";

            // Uses the enum name as the folder name: FloorFrame gives root +
            // "FloorFrame\\Noging.png" and root + "FloorFrame\\ContinuousNoging.png". These are
            // the same paths GetFloorInfo already set for wood, while for steel they replace the
            // bridging icon chosen above.
            if (ft != FrameHostType.WallFrame)
            {
                // Built from the ft argument rather than from Ft, although SetTo has already set
                // both to the same host for floor and roof.
                string hostFolder = ft.ToString();
                _nogging.ResourceImage = TREE_IMAGE_ROOT + hostFolder + "\\Noging.png";
                _nogging2.ResourceImage = TREE_IMAGE_ROOT + hostFolder + "\\ContinuousNoging.png";
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// WPF pack URI prefix into this assembly's Forms\Resources\Images\Tree resources. Every
        /// icon path in this class is this prefix plus a relative path with backslash separators,
        /// optionally under a host or configuration subfolder such as FloorFrame, Log, Nail or
        /// Roof_Flooring.
        /// </summary>
        private const string TREE_IMAGE_ROOT = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Host left by the parameterless constructor. The factories, the FrameHostType constructor
        /// and SetTo replace it.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// Field initializers run before any constructor body and build new nodes for each
        /// instance. Localized captions are looked up at that moment, and several of them are
        /// replaced later by the constructors or the factories.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            TREE_IMAGE_ROOT + "Common_Settings.png",
            "CommonSettings",
            "WallFrame");

        /// <summary>
        /// The literal caption never survives construction, because the parameterless constructor
        /// always replaces it with a host-based localized caption.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
            "Wall Framing",
            TREE_IMAGE_ROOT + "Common_Settings.png",
            "WallFraming",
            "OpeningFrame");

        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            TREE_IMAGE_ROOT + "Window_Framing.png",
            "WindowFraming",
            "WindowFraming");
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            TREE_IMAGE_ROOT + "Door_Framing.png",
            "DoorFraming",
            "DoorFraming");
        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            TREE_IMAGE_ROOT + "Opening_Framing.png",
            "OpeningFraming",
            "OpeningFrame");
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            TREE_IMAGE_ROOT + "L_Connections.png",
            "LConnection",
            "OpeningFrame");
        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionTConnection"),
            TREE_IMAGE_ROOT + "T_Connections.png",
            "TConnection",
            "OpeningFrame");
        /// <summary>
        /// The caption key used here differs from the one the parameterless constructor assigns to
        /// FConnection, so this initial caption is always replaced.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            TREE_IMAGE_ROOT + "Free_End_Connection.png",
            "FConnection",
            "OpeningFrame");
        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            TREE_IMAGE_ROOT + "V_Connections.png",
            "VConnection",
            "OpeningFrame");
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            TREE_IMAGE_ROOT + "Ridge.png",
            "Ridge",
            "OpeningFrame");
        /// <summary>
        /// Both nogging nodes start with the base Noging.png icon. The steel branch, the host
        /// branch in the constructor and most factories swap this path for a host- or
        /// configuration-specific one.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            TREE_IMAGE_ROOT + "Noging.png",
            "Nogging",
            "Nogging");
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            TREE_IMAGE_ROOT + "Noging.png",
            "Nogging",
            "Bridging");
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            TREE_IMAGE_ROOT + "SecondaryNoging.png",
            "Nogging",
            "SecondaryNoggingNotAlternating");
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            TREE_IMAGE_ROOT + "CutOpenings.png",
            "Nogging",
            "HorizontalServiceHoles");
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            TREE_IMAGE_ROOT + "AddHor.png",
            "Nogging",
            "AddHorElement");
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            TREE_IMAGE_ROOT + "VerticalHoles.png",
            "Nogging",
            "AddVerHoles");
        /// <summary>
        /// Starts with the same vertical-holes icon as _vertHolesElements. GetFloorInfo and
        /// GetRoofInfo give it the DetailsOnHorizontal icon instead, and the log, siding and nailer
        /// factories hide it.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            TREE_IMAGE_ROOT + "VerticalHoles.png",
            "Nogging",
            "AddDetailsonHorizontal");
        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(

            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            TREE_IMAGE_ROOT + "DetailsOnHorizontal.png",
            "Nogging",
            "AddDetailsonHorizontal");
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(

            FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            TREE_IMAGE_ROOT + "AddVer.png",
            "Nogging",
            "AddVerElement");
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionBracing"),
            TREE_IMAGE_ROOT + "Bracing.png",
            "Brace",
            "Bracing");
        #endregion

        #region Public Properties

        /// <summary>
        /// GetPreviewImage reads this to choose the Floor prefix for wood configurations on a
        /// non-wall host. Setting it does not rebuild or re-path any node.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }
        /// <summary>
        /// Configuration the node set was built for. It decides the prefix in GetPreviewImage and
        /// is passed to StudTypeUtilities.GetEnumName when tab items are named. The parameterless
        /// constructor leaves it at the enum's default value, and every factory assigns it.
        /// </summary>
        ConfigurationType ct;

        public ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Every node property swaps a reference and nothing more. SetTo(TreeNodesInfoVM) relies on
        /// these setters to make two instances share the same node objects.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }
        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }
        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }
        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }
        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }
        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }
        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }
        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }
        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }
        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }
        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }
        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }
        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }
        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }
        #endregion

        #region Public Constructors

        /// <summary>
        /// Sets captions that depend on global state rather than on Ft. The wall framing caption
        /// comes from GLOBAL_STATE's host string, so GetFloorInfo and GetRoofInfo, which call this
        /// first, do not change it for the host they build.
        /// </summary>
        public TreeNodesInfoVM()
        {
            _wallFraming.DisplayName =
                GLOBAL_STATE.GetFrameHostString()
                + " "
                + FramingLocalizationUtils.GetString("globalCaptionFraming");

            // For roofs, the host-based caption built just above is discarded in favour of a
            // dedicated stud and plate caption.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString(
             "globalCaptionStudTopBottomPlateTreeNodeTextRoof");

            }

            // L, T and V receive the same keys their field initializers already used. FConnection
            // switches to a different key than the free-end key of its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");


        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a wood floor node set from a fresh instance. It sets icons from the FloorFrame
        /// subfolder, floor-specific captions, visibility flags, and a Floor prefix on most preview
        /// names. Each call creates new nodes, so the prefix is added exactly once per result.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.FloorFrame;
            info.Ct = ConfigurationType.Wood;
            // Each node icon is rooted at TREE_IMAGE_ROOT plus the FloorFrame folder, so the image
            // files must exist under that subfolder for the tree to show them.
            info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Common_Settings.png";

            info.WallFraming.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Wall_Framing.png";

            info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Window_Framing.png";

            info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Door_Framing.png";

            info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Opening_Framing.png";

            info.LConnection.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\L_Connections.png";

            info.TConnection.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Free_End_Connection.png";

            info.VConnection.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\V_Connections.png";

            info.Ridge.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Ridge.png";

            info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Noging.png";

            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\ContinuousNoging.png";
            // VerticalNogging shares the continuous nogging icon with Nogging2, and DetailsOnStud
            // below shares the DetailsOnHorizontal icon with DetailsOnHorElements.
            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = TREE_IMAGE_ROOT + "FloorFrame\\VerticalHoles.png";

            // CommonSettings gets a complete preview name here instead of the prefix treatment
            // applied to the other nodes further down.
            info.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // Captions for details and service holes switch to the floor-specific keys, replacing
            // the wall keys set by the field initializers.
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");

            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Floors show window framing and the ridge but hide door framing and the L, T and V
            // connections. Nodes not listed here keep the visibility they had after construction.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;

            info.Ridge.IsVisible = true;

            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");


            // Prefixing turns each node's current preview name into a floor variant, so a preview
            // named X becomes FloorX. Brace keeps its preview without the prefix, and
            // CommonSettings was set explicitly above.
            string hostPrefix = "Floor";

            info.WallFraming.PreviewResourceImage = hostPrefix + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = hostPrefix + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = hostPrefix + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = hostPrefix + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = hostPrefix + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = hostPrefix + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = hostPrefix + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = hostPrefix + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = hostPrefix + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = hostPrefix + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = hostPrefix + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = hostPrefix + info.VerticalNogging.PreviewResourceImage;
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }
        /// <summary>
        /// Mirrors GetFloorInfo for roofs. It uses the same structure and visibility flags, icons
        /// from the RoofFrame subfolder, a Roof prefix on previews, and the same floor caption keys
        /// for details, service holes and the ridge.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.RoofFrame;
            info.Ct = ConfigurationType.Wood;

            info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Common_Settings.png";

            info.WallFraming.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Window_Framing.png";
            info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Opening_Framing.png";

            info.LConnection.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\L_Connections.png";

            info.TConnection.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Free_End_Connection.png";


            info.VConnection.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\V_Connections.png";

            info.Ridge.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Ridge.png";

            info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Noging.png";

            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = TREE_IMAGE_ROOT + "RoofFrame\\VerticalHoles.png";



            info.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");

            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Roofs use the same visibility pattern as floors: window framing and ridge are shown,
            // while door framing and the L, T and V connections are hidden.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;

            info.Ridge.IsVisible = true;

            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            // The ridge caption also uses the floor key here, so roof and floor ridges show the
            // same text.
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            string hostPrefix = "Roof";

            info.WallFraming.PreviewResourceImage = hostPrefix + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = hostPrefix + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = hostPrefix + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = hostPrefix + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = hostPrefix + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = hostPrefix + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = hostPrefix + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = hostPrefix + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = hostPrefix + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = hostPrefix + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = hostPrefix + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = hostPrefix + info.VerticalNogging.PreviewResourceImage;
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Starts from the wall-host constructor with the default wood material, so no floor or
        /// roof set is copied in, Ft is WallFrame and the steel branch is skipped. Icons come from
        /// the Log subfolder. GetSidingInfo, and through it GetVerticalSidingInfo and
        /// GetBattenInfo, build on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = ConfigurationType.WoodLog;
            info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "Log\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";


            info.WallFraming.ResourceImage = TREE_IMAGE_ROOT + "Log\\Wall_Framing.png";

            info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT + "Log\\Window_Framing.png";
            // Window, door and opening framing all point at the single LogOpeningFrame preview.
            // DoorFraming's preview is changed again further down.
            info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT + "Log\\Door_Framing.png";
            info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT + "Log\\Opening_Framing.png";
            info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            info.LConnection.ResourceImage = TREE_IMAGE_ROOT + "Log\\L_Connections.png";

            info.TConnection.ResourceImage = TREE_IMAGE_ROOT + "Log\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_IMAGE_ROOT + "Log\\Free_End_Connection.png";

            info.VConnection.ResourceImage = TREE_IMAGE_ROOT + "Log\\V_Connections.png";

            info.Ridge.ResourceImage = TREE_IMAGE_ROOT + "Log\\Ridge.png";

            // Nogging, Nogging2 and VerticalNogging also use the generic log opening preview. This
            // replaces the Bridging preview the constructor gave Nogging2.
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "Log\\Noging.png";

            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Log\\Noging.png";
            info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "Log\\SecondaryNoging.png";

            // Literal caption that is not localized. GetSidingInfo replaces it for siding-based
            // sets.
            info.Nogging.DisplayName = "Wood Log";

            info.Brace.ResourceImage = TREE_IMAGE_ROOT + "Log\\Bracing.png";
            // Log walls hide brace and ridge and show all four connection types.
            info.Brace.IsVisible = false;
            info.Ridge.IsVisible = false;
            info.LConnection.IsVisible = true;
            info.TConnection.IsVisible = true;
            info.VConnection.IsVisible = true;
            info.FConnection.IsVisible = true;

            // Among the extra-element nodes, only the horizontal and vertical additional elements
            // stay visible. Cut openings, details and vertical holes are hidden.
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;

            info.DetailsOnStud.IsVisible = false;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // Overrides the LogOpeningFrame preview given to DoorFraming earlier, because the last
            // assignment wins.
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log\Noging.png icon set above, so Nogging2 ends on the base Noging.png
            // icon.
            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Noging.png";


            return info;
        }

        /// <summary>
        /// Builds a wall-host set for nailer configurations with icons from the Nail subfolder. The
        /// caller's configuration becomes Ct unchanged. Preview names other than CommonSettings's
        /// stay as construction left them, including Nogging2's Bridging preview.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = cf;
            info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";


            info.WallFraming.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Wall_Framing.png";

            info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Window_Framing.png";

            info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Door_Framing.png";

            info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Opening_Framing.png";

            info.LConnection.ResourceImage = TREE_IMAGE_ROOT + "Nail\\L_Connections.png";

            info.TConnection.ResourceImage = TREE_IMAGE_ROOT + "Nail\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Free_End_Connection.png";

            info.VConnection.ResourceImage = TREE_IMAGE_ROOT + "Nail\\V_Connections.png";

            info.Ridge.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Ridge.png";


            // Both horizontal nogging nodes share Nail\Noging.png, while VerticalNogging uses the
            // secondary nogging icon.
            info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Noging.png";
            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Noging.png";
            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "Nail\\SecondaryNoging.png";


            info.Brace.ResourceImage = TREE_IMAGE_ROOT + "Nail\\Bracing.png";
            info.Brace.IsVisible = false;
            // Horizontal nogging visibility follows IsConcreteVisible. The configuration passed in
            // does not change the outcome.
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
            info.Nogging2.IsVisible = true;


            info.TConnection.IsVisible = false;
            info.DetailsOnStud.IsVisible = false;

            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;

            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // This final assignment leaves TConnection visible, overriding the earlier hide.
            info.TConnection.IsVisible = true;

            return info;
        }

        /// <summary>
        /// Takes the complete siding set for ft and then overrides configuration, previews and
        /// icons. The overrides apply for every host, so for floors and roofs they replace some of
        /// the flooring icons GetSidingInfo chose. Visibility stays as GetSidingInfo left it,
        /// because the visibility helpers do not depend on Ct.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {

            TreeNodesInfoVM info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.VerticalSiding;

            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";



            // Doors use the bottom-plate-cut preview of the vertical siding family instead of the
            // opening preview.
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Nogging2 goes back to the base icon, and both horizontal nogging previews use the
            // log opening image whatever the host.
            info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Noging.png";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // VerticalNogging's icon is set twice and ends on VerticalSiding\VerticalNoging.png,
            // which CommonSettings then shares.
            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "VerticalSiding\\Noging.png";

            info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "VerticalSiding\\VerticalNoging.png";
            info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "VerticalSiding\\VerticalNoging.png";

            return info;
        }
        /// <summary>
        /// Layers siding settings on the log set. Ct becomes Siding, the nogging captions become
        /// siding captions, and the host decides between flooring resources for floors and roofs
        /// and vertical-siding resources for walls. Visibility of cut openings, additional
        /// elements, brace, ridge and details is then fixed for every host.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = GetLogInfo(ft);
            info.Ct = ConfigurationType.Siding;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Any non-wall host uses the flooring folders: RoofFrame gives "Roof_Flooring", and
            // every other host gives "Floor_Flooring". For a roof, CommonSettings becomes root +
            // "Roof_Flooring\\Common_Settings.png".
            if (ft != FrameHostType.WallFrame)
            {
                var strFt = "Floor";

                if (ft == FrameHostType.RoofFrame) { strFt = "Roof"; }

                info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Common_Settings.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                info.WallFraming.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Wall_Framing.png";

                info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Window_Framing.png";
                info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Door_Framing.png";
                info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Opening_Framing.png";
                info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                info.LConnection.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\L_Connections.png";

                info.TConnection.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\T_Connections.png";
                info.FConnection.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Free_End_Connection.png";

                info.VConnection.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\V_Connections.png";

                info.Ridge.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Ridge.png";


                info.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring Common_Settings icon.
                info.Nogging.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Common_Settings.png";


                info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Common_Settings.png";
                info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\FLFlooring.png";

                // Literal caption that is not localized.
                info.Nogging2.DisplayName = "Flooring";

                info.Brace.ResourceImage = TREE_IMAGE_ROOT + strFt + "_Flooring\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";


                // Floors and roofs with flooring show wall and window framing and the free end,
                // and hide door framing and the L, V and T connections.
                info.WallFraming.IsVisible = true;
                info.WindowFraming.IsVisible = true;
                info.DoorFraming.IsVisible = false;

                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;

                // Ridge visibility is computed here and again after the branch with the same
                // helper, so the later assignment is the one that counts.
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);

                info.VConnection.IsVisible = false;
                info.TConnection.IsVisible = false;

                info.Nogging2.IsVisible = true;

                info.Brace.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
                info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
                // For floors and roofs the two nogging roles get the longitudinal and transverse
                // flooring captions, replacing the siding captions set above.
                info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");

                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // Additional elements and cut openings take their icons from the plain frame
                // folders instead of the flooring folder. For a roof, VerAdditionalElements
                // becomes root + "RoofFrame\\AddVer.png".
                info.VerAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + strFt + "Frame\\AddVer.png";
                info.HorAdditionalElements.ResourceImage = TREE_IMAGE_ROOT + strFt + "Frame\\AddHor.png";
                info.CutOpenings.ResourceImage = TREE_IMAGE_ROOT + strFt + "Frame\\CutOpenings.png";
            }
            else
            {
                // Walls use vertical siding icons and previews for VerticalNogging. Its
                // ResourceImage is set twice and ends on VerticalSiding\VerticalNoging.png.
                info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";

                info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "VerticalSiding\\Noging.png";
                // Nogging2's preview becomes NoggingNotAlternating for wall siding.
                info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Noging.png";
                info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "VerticalSiding\\VerticalNoging.png";

                info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                info.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // Wall siding shows the L, F and T connections, and its connection previews stay
                // on the log opening image.
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;

                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = true;
            }


            // Applies to both hosts after the branch, so these values override anything set inside
            // it. Cut openings and additional elements become visible, details and vertical holes
            // are hidden, and ridge and brace follow IsConcreteVisible.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct);
            info.DetailsOnStud.IsVisible = false;

            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;

            return info;
        }
        /// <summary>
        /// All three visibility helpers return IsConcreteVisible whatever configuration is passed,
        /// so every ridge, brace and horizontal nogging flag set through them has the same value
        /// for a given global state.
        /// </summary>
        static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns false only when the concrete tool is active and OPEN_ALL_TREE is off. Any other
        /// combination gives true, so with the concrete tool active but OPEN_ALL_TREE on, the nodes
        /// are still shown.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return (!(GLOBAL_STATE.IsConcreteTool() && !GLOBAL_SETTINGS.OPEN_ALL_TREE));
        }

        /// <summary>
        /// Builds on the siding set, replacing Ct with Batting and the siding previews with batten
        /// previews for openings, noggings and connections. Non-wall hosts then take icons from the
        /// Floor_Batten or Roof_Batten folder, while walls get horizontal nailer captions and
        /// icons. In every case VerticalNogging ends with the vertical nogging caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.Batting;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This caption is replaced in both host branches below, so it never reaches the
            // result.
            info.Nogging.DisplayName = "Horizontal Siding";
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";



            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame)
            {
                var strFt = "Floor";

                if (ft == FrameHostType.RoofFrame) { strFt = "Roof"; }

                // Same host choice as in GetSidingInfo: RoofFrame gives Roof_Batten, and any other
                // non-wall host gives Floor_Batten.
                info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Common_Settings.png";
                info.WallFraming.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Wall_Framing.png";
                info.WindowFraming.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Window_Framing.png";
                info.DoorFraming.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Door_Framing.png";
                info.OpeningFraming.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Opening_Framing.png";
                info.LConnection.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\L_Connections.png";
                info.TConnection.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\T_Connections.png";
                info.FConnection.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Free_End_Connection.png";
                info.VConnection.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\V_Connections.png";
                info.Ridge.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Ridge.png";
                info.Nogging.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Noging.png";
                info.Nogging2.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Noging.png";
                // VerticalNogging is the exception and takes the continuous nogging icon from the
                // frame folder, for example root + "FloorFrame\\ContinuousNoging.png" for a floor.
                info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "Frame\\ContinuousNoging.png";
                info.Brace.ResourceImage = TREE_IMAGE_ROOT
                    + strFt + "_Batten\\Bracing.png";

                info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                info.Nogging.DisplayName = "Batten";
                // For floor and roof battens, L, T and F connections share the free-end preview
                // and override the batten opening preview set above. VConnection keeps
                // BattenOpeningFrame.
                info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                info.FConnection.PreviewResourceImage = "BattenFreeEnd";
                info.WallFraming.IsVisible = true;

                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = false;



                // Floor and roof battens hide the second nogging node but keep VerticalNogging
                // visible.
                info.Nogging2.IsVisible = false;

                info.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Walls reuse the log secondary nogging icon for VerticalNogging and present both
                // nogging nodes as horizontal nailers.
                info.VerticalNogging.ResourceImage = TREE_IMAGE_ROOT + "Log\\SecondaryNoging.png";

                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // The HorizontalNailer icon assigned two statements later overwrites this one.
                // Nogging ends on HorizontalNailer\Noging.png, which CommonSettings shares.
                info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "Noging.png";



                info.Nogging.ResourceImage = TREE_IMAGE_ROOT + "HorizontalNailer\\Noging.png";
                info.CommonSettings.ResourceImage = TREE_IMAGE_ROOT + "HorizontalNailer\\Noging.png";
                info.Nogging2.ResourceImage = TREE_IMAGE_ROOT + "Noging.png";


                info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            }

            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return info;
        }
        /// <summary>
        /// Copies Ct, Ft and all twenty node references into TreeInfo. Afterwards both instances
        /// share the same node objects, so a change made to a node through one of them shows in the
        /// other. A null target is ignored. The FrameHostType constructor uses this to adopt the
        /// floor or roof set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo) 
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;

            }
        }
        /// <summary>
        /// Pushes each node onto the first tab whose TAG matches its key. A missing tab is skipped,
        /// and with duplicate TAGs only the first tab is updated. Each lookup has its own try
        /// block, so one failure does not stop the rest; a null collection makes every lookup throw
        /// and be swallowed, so nothing changes.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // The TAG strings here are the tab keys the tree uses and must match them
                    // exactly. Renaming a property does not change these keys.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try
                {
                    // Tabs tagged Bridging and Bridging2 also receive the Nogging and Nogging2
                    // nodes, so a tree using either tag set gets labelled. If both tags are
                    // present, both tabs get the same caption and icon.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The tab key VerHoleElements differs from the property name
                    // VertHolesElements, and the match depends on this exact string.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch { }

        }
        /// <summary>
        /// Copies the caption and icon onto the tab. Visibility is copied only when OPEN_ALL_TREE
        /// is off, so with it on, tabs keep whatever visibility they already had. A null tab does
        /// nothing, and an exception is swallowed, so assignments made before it stay in place.
        /// </summary>
        void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Composes a preview resource name from a configuration prefix plus a stud-specific
        /// suffix. When no suffix applies, it falls back to a node's stored preview name, to which
        /// this method adds no prefix.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var previewImage = "";

            // Chooses the prefix from the configuration: VerticalSiding; Log for both WoodLog and
            // Siding; Batten; and Floor for wood on a non-wall host. Wood walls and any other
            // configuration, such as a nailer type, use an empty prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    previewImage = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    previewImage = "Log";
                    break;
                case ConfigurationType.Batting:
                    previewImage = "Batten";
                    break;
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        previewImage = "Floor";
                    }
                    break;
                default:
                    break;
            }

            try
            {
                // A null tag falls into the default case, because a string switch matches null
                // only against case null.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":

                        // For example, Ct Batting with tag WindowFraming and StudType.KingStud
                        // gives "BattenWindowFraming_King_Studs". Stud types not listed here
                        // return WindowFraming's stored preview instead.
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud: return previewImage + "WindowFraming_Header";
                            case StudType.KingStud: return previewImage + "WindowFraming_King_Studs";
                            case StudType.SillStud: return previewImage + "WindowFraming_Sill";
                            case StudType.TrimmerStud: return previewImage + "WindowFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud: return previewImage + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud: return previewImage + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud: return previewImage + "WindowFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud: return previewImage + "WindowFraming_Bottom_Trimmer_Studs";

                            default: return WindowFraming.PreviewResourceImage;

                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud: return previewImage + "DoorFraming_Header";
                            case StudType.KingStud: return previewImage + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill image name, with the same prefix.
                            case StudType.SillStud: return previewImage + "WindowFraming_Sill";
                            case StudType.TrimmerStud: return previewImage + "DoorFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud: return previewImage + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud: return previewImage + "DoorFraming_Top_Cripple_Studs";

                            // Bottom trimmer and bottom cripple studs have no door-specific image.
                            // They share the default, which is DoorFraming's stored preview.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                            default: return DoorFraming.PreviewResourceImage;

                        }


                    // Every other tag is treated as wall framing, and the image is chosen by stud
                    // type alone, except for bottom plates and nogging studs.
                    default:

                        switch (studType)
                        {

                            case StudType.TopStud: return previewImage + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                {
                                    // For bottom plates the tag selects the variant:
                                    // Bottom_Plate_Cut, Bottom_Plate__Not_Cut with a double
                                    // underscore, or the plain bottom plate for any other tag.
                                    switch (tag)
                                    {
                                        case "Bottom_Plate_Cut": return previewImage + "WallFraming_Bottom_Plate_Cut";
                                        case "Bottom_Plate__Not_Cut": return previewImage + "WallFraming_Bottom_Plate__Not_Cut";
                                        default: return previewImage + "WallFraming_Bottom_Plate";
                                    }


                                }
                            // Nogging studs append the tag itself: wood on a floor with tag
                            // Bridging gives "FloorBridging", and a null tag leaves just the
                            // prefix.
                            case StudType.NoggingStud: return previewImage + tag;
                            case StudType.VerticalStud: return previewImage + "WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd: return previewImage + "OpeningFrame";

                            default: return previewImage + "OpeningFrame";

                        }


                }
            }
            catch { }
            // Reached only when the try block throws, because every switch path above returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule parameter items inside tabs, using GetTabName with this instance's Ct and
        /// the given material and adding an index suffix for nogging items. Some tabs and tags are
        /// skipped. For items that are double-tab opening providers, the joined lists held in their
        /// parameters are renamed too. Each level has its own try block, so a failure skips only
        /// the current tab or provider.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Tabs for details, vertical holes, additional details and horizontal
                            // additional elements keep their item captions. So do null tabs and
                            // tabs without a provider list.
                            if (tab?.RuleParamProvider != null
                                && tab.TAG != "DetailsOnHorElements"
                                && tab.TAG != "VerHoleElements"
                                && tab.TAG != "DetailsOnStud"
                                && tab.TAG != "AdditionalDetails"
                                && tab.TAG != "HorAdditionalElements"
                                )
                            {
                                foreach (IRuleParameterExtendedProvider item in tab.RuleParamProvider)
                                {
                                    // CustomDisplayName items are skipped entirely, including the
                                    // nested walk below.
                                    if (item.TAG != "CustomDisplayName")
                                    {

                                        // These three tags keep their caption, but the check below
                                        // still runs for them, so their nested joined lists are
                                        // renamed.
                                        if (item.TAG != "CustomHeaderSill"
                                            && item.TAG != "JoinedOpeningBottomTrimmer"
                                            && item.TAG != "JoinedTrimmerCustomType"
                                            )
                                        {
                                            // The item's GroupName is the fallback, so an item
                                            // whose stud type gives no name keeps its group name
                                            // as its caption.
                                            string tabName = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                            // Nogging items get a suffix from
                                            // GetRomanNumberFromIndexSkipFirst for their Index,
                                            // and nogging blocks get one from GetIndexString.
                                            // Other items take the plain name.
                                            if (item is NoggingInfoVM noggingInfo)
                                            {
                                                item.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                            }
                                            else if (item is NoggingBlockVm noggingBlock)
                                            {
                                                item.DisplayName = tabName + noggingBlock.GetIndexString();
                                            }
                                            else
                                            {
                                                item.DisplayName = tabName;
                                            }
                                        }


                                        // Double-tab opening providers hold joined item lists as
                                        // parameter values. Only values that are an
                                        // ObservableCollectionEx of IRuleParameterExtendedProvider
                                        // are walked, and any other value is passed over.
                                        if (item is DoubleTabOpeningRuleParameterProviderBase parm)
                                        {
                                            try
                                            {
                                                foreach (var parameter in parm.RuleParameters)
                                                {
                                                    if (parameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> joinedList)
                                                    {
                                                        foreach (var item2 in joinedList)
                                                        {
                                                            // Inside joined lists only null, CustomHeaderSill
                                                            // and CustomDisplayName items are skipped.
                                                            // JoinedOpeningBottomTrimmer and
                                                            // JoinedTrimmerCustomType items are therefore
                                                            // renamed here, although they are not renamed at the
                                                            // outer level.
                                                            if (item2 == null
                                                                || item2.TAG == "CustomHeaderSill"
                                                                || item2.TAG == "CustomDisplayName")
                                                            {
                                                                continue;
                                                            }

                                                            // Uses the same naming and suffix rules as the outer
                                                            // items, with the nested item's own tag, group name
                                                            // and stud type.
                                                            string tabName = GetTabName(Ct, item2.TAG, item2.GroupName, item2.StudsType, mt);
                                                            if (item2 is NoggingInfoVM noggingInfo)
                                                            {
                                                                item2.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                                                continue;
                                                            }
                                                            else if (item2 is NoggingBlockVm noggingBlock)
                                                            {
                                                                item2.DisplayName = tabName + noggingBlock.GetIndexString();
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                item2.DisplayName = tabName;
                                                                continue;
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                            catch { }
                                        }


                                    }

                                }

                            }

                        }
                        catch { }
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Asks StudTypeUtilities for a name only when a stud type is set. A blank result, an
        /// INVALID stud type or an exception all fall back to defaultValue, which SetTabNames
        /// supplies as the item's GroupName.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue,StudType st,StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var s = StudTypeUtilities.GetEnumName(st, ct, mt,tabTag);

                    // A whitespace-only name counts as no name, so the fallback is used instead of
                    // a blank caption.
                    if (!string.IsNullOrWhiteSpace(s))
                    {
                        return s;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
        #endregion
    }
}
