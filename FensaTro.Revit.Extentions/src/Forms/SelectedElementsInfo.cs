/*
 * Holds placement data for one Revit element: its id, insertion point, host element, facing and
 * hand orientation vectors and a rotation value. All of it is stored as given and exposed through
 * read-write properties, so any holder of an instance can change it.
 */
using Autodesk.Revit.DB;

namespace  FensaTro.Revit.Extentions.Forms;

    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private  Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }


        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves the facing and hand orientations null and the rotation at 0, and readers see
        /// those values until the setters assign others.
        /// </summary>
        public SelectedElementsInfo(ElementId id,XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        
        /// <summary>
        /// Stores every argument as passed, with no null check or normalising of the vectors; the
        /// facing argument becomes FacingOrientation.
        /// </summary>
        public SelectedElementsInfo(ElementId id,XYZ insertionPoint, Element host,
            XYZ facing,double rotation,XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        /// <summary>
        /// The setter lets an instance be pointed at a different element after construction, while
        /// the other stored values stay unchanged.
        /// </summary>
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }

    }
