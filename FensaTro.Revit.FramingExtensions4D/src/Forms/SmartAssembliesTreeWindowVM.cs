/*
 * View model for the smart assemblies settings window. It builds a tree of four nodes, and each
 * node holds tab providers. It also keeps every tab's pictures in step with the settings. The
 * constructor stores the settings and subscribes SettingsChangeed to change events on the settings
 * and on several of their child objects. It then builds the tree. Each time an event fires,
 * SettingsChangeed calls RefreshTabImages on every tab with the settings.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig;
using FensaTro.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
using System.Resources;

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds a tree node's caption, image paths and tag. IsVisible starts as true.
    /// </summary>
    public class TreeNodeInfoVM { 
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource) {
            _displayName = name;
            _resourceImage = imageResource;
            this._previewResourceImage = previewImageResource;
            TAG = tag;       
        }
        
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;
        private bool _isVisible = true;
        public string TAG = "";
      

    }


    /// <summary>
    /// The SAS property is the settings object that the tab refresh reads, so it must be set before
    /// any refresh runs.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Document ProjectDocument { get; set; }      

        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

        /// <summary>
        /// This initial instance is replaced in the constructor by the settings passed in.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            // The aggregator is stored on the settings themselves, so it is null when no
            // aggregator is passed.
            sas._eventAggregator = eventAggregator;

            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            // This subscription is wrapped on its own, so if it throws, the subscriptions below
            // still run.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }

            // Changes to VisibilityMainElement go to its own handler rather than to the tree
            // refresh, so they do not change any tab picture.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;

            // Only the priority entries in the list now are subscribed. Entries added later do not
            // trigger a refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            // The subscriptions are made before the tree is built. InitTreeNodes ends with a refresh,
            // so each tab opens with pictures that match the current settings.
            InitTreeNodes();
        }

        /// <summary>
        /// Adds four nodes in this order: Main Element Geometry with six tabs, Smart Dimensions,
        /// Dimensioning Priority &amp; Notes, and Note Positioning. The last three have one tab
        /// each.
        /// </summary>
        private void InitTreeNodes()
        {        
            CommonDimensioningInViewTabProvider t1 = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider t2 = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider t3 = new NonStandartCutsTabProvider();
            StandartCutsTabProvider t4 = new StandartCutsTabProvider();
            OpeningsTabProvider t5 = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider t6 = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider t7 = new SmartDimensioningTabProvider();

            string n1 = "Main Element Geometry";
            var T11 = new ObservableCollectionEx<ITreeViewTabProvider>() { t1, t2, t3, t4, t5, t6 };
            var TP11 = new TreeViewNodeProvider(n1, T11, "MainElementGeometry");
            TP11.ImageResourceName = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";
            
            string n2 = "Smart Dimensions";
            var T21 = new ObservableCollectionEx<ITreeViewTabProvider>() { t7 };
            var TP21 = new TreeViewNodeProvider(n2, T21, "SmartDimensions");
            TP21.ImageResourceName = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            TreeNodes.Add(TP11);
            TreeNodes.Add(TP21);

            DimensionPriorityTabProvider tp31 = new DimensionPriorityTabProvider();
            string n3 = "Dimensioning Priority & Notes";
            var T31 = new ObservableCollectionEx<ITreeViewTabProvider>() { tp31 };
            var TP31 = new TreeViewNodeProvider(n3, T31, "DimPriority");
            TP31.ImageResourceName = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(TP31);
            
            NotePositioningTabProvider tp41 = new NotePositioningTabProvider();            
            string n4 = "Note Positioning";
            var T41 = new ObservableCollectionEx<ITreeViewTabProvider>() { tp41 };
            var TP41 = new TreeViewNodeProvider(n4, T41,"DimPriority");
            TP41.ImageResourceName = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(TP41);

            // Both arguments are null because the handler uses neither of them. It refreshes every
            // tab.
            SettingsChangeed(null, null);
        }



        /// <summary>
        /// Refreshes every tab of every node, whatever property changed. RefreshTabImages is looked
        /// up by name through reflection, and tabs without such a method are skipped by the
        /// null-conditional call.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {


            try
            {
                // The foreach casts each node to TreeViewNodeProvider. A node of another type
                // throws, and the outer catch then ends the refresh for the remaining nodes.
                foreach (TreeViewNodeProvider item in TreeNodes)
                {
                    foreach (var tabitem in item.TabsProvider)
                    {

                        // Each tab's call is caught on its own, so one tab failing does not stop
                        // the other tabs from refreshing.
                        try
                        {
                            tabitem.GetType().GetMethod("RefreshTabImages")?.Invoke(tabitem, new object[] { SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }

        }


    }
}
