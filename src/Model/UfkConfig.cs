/*
 * Describes a layout configuration tree meant for XmlSerializer. The UfkConfig root holds
 * BusinessIndexes and DataGrids; each BusinessIndex nests tab headers and UfkIndexes, each
 * UfkIndex nests MonitorLines, and each MonitorLine nests MultiViews. MultiViews and
 * DataGridConfigs end in UserColumns collections. Scalar values are written as XML attributes and
 * lists as wrapper elements. Most constructors create empty lists so a new or deserialized object
 * can be filled without null checks, but BusinessIndex.TabItemHeader and
 * DataGridConfig.UserColumns stay null until assigned.
 */
#region using

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#endregion using

namespace FENTEMEX.Opt.Domain.Model
{
    [XmlRoot("UfkConfig")]
    public class UfkConfig
    {
        /// <summary>
        /// Reached only through the public read/write properties, which XmlSerializer needs in
        /// order to read and write these values.
        /// </summary>
        private List<BusinessIndex> _businessIndexes;

        private List<DataGridConfig> _dataGrids;

        /// <summary>
        /// With IsNullable false, a null list is left out of the output instead of being written as
        /// a nil element. An empty list is written as an empty wrapper element.
        /// </summary>
        [XmlArray("BusinessIndexes", IsNullable = false)]
        public List<BusinessIndex> BusinessIndexes
        {
            get { return _businessIndexes; }
            set { _businessIndexes = value; }
        }

        [XmlArray("DataGrids", IsNullable = false)]
        public List<DataGridConfig> DataGrids
        {
            get { return _dataGrids; }
            set { _dataGrids = value; }
        }

        /// <summary>
        /// XmlSerializer requires this public parameterless constructor. Because the lists are
        /// created here, a document that lacks BusinessIndexes or DataGrids still deserializes to
        /// empty lists rather than null.
        /// </summary>
        public UfkConfig()
        {
            BusinessIndexes = new List<BusinessIndex>();
            DataGrids = new List<DataGridConfig>();
        }
    }

    [XmlRoot("BusinessIndex")]
    public class BusinessIndex
    {
        private List<UFKHeader> _headers;

        private string _viewName;

        private List<UfkIndex> _ufkIndexes;

        /// <summary>
        /// The constructor never fills this list, so it is null unless the XML contains a
        /// TabItemHeader element or a caller assigns it.
        /// </summary>
        [XmlArray("TabItemHeader")]
        public List<UFKHeader> TabItemHeader
        {
            get { return _headers; }
            set { _headers = value; }
        }

        /// <summary>
        /// Written as the ViewName attribute of the BusinessIndex element.
        /// </summary>
        [XmlAttribute("ViewName")]
        public string ViewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }

        [XmlArray("UfkIndexes", IsNullable = false)]
        public List<UfkIndex> UfkIndexes
        {
            get { return _ufkIndexes; }
            set { _ufkIndexes = value; }
        }

        public BusinessIndex()
        {
            UfkIndexes = new List<UfkIndex>();
        }
    }

    [XmlRoot("UfkIndex")]
    public class UFKHeader
    {
        private string _name;

        private string _headerName;

        [XmlAttribute("Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlAttribute("Header")]
        public string Header
        {
            get { return _headerName; }
            set { _headerName = value; }
        }
    }

    [XmlRoot("UfkIndex")]
    public class UfkIndex
    {
        private int _riskIndexId;

        private string _topiceName;

        private string _indexName;

        private List<MonitorLine> _monitorLines;

        /// <summary>
        /// An int attribute that is missing from the XML reads as 0, because the field keeps its
        /// default.
        /// </summary>
        [XmlAttribute("RiskIndexId")]
        public int RiskIndexId
        {
            get { return _riskIndexId; }
            set { _riskIndexId = value; }
        }

        [XmlAttribute("TopiceName")]
        public string TopiceName
        {
            get { return _topiceName; }
            set { _topiceName = value; }
        }

        [XmlAttribute("IndexName")]
        public string IndexName
        {
            get { return _indexName; }
            set { _indexName = value; }
        }

        [XmlArray("MonitorLines", IsNullable = false)]
        public List<MonitorLine> MonitorLines
        {
            get { return _monitorLines; }
            set { _monitorLines = value; }
        }

        public UfkIndex()
        {
            MonitorLines = new List<MonitorLine>();
        }
    }

    [XmlRoot("MonitorLine")]
    public class MonitorLine
    {
        private int _monitorLineId;

        private string _monitorLineName;

        private List<MultiView> _multiViews;

        [XmlAttribute("MonitorLineId")]
        public int MonitorLineId
        {
            get { return _monitorLineId; }
            set { _monitorLineId = value; }
        }

        [XmlAttribute("MonitorLineName")]
        public string MonitorLineName
        {
            get { return _monitorLineName; }
            set { _monitorLineName = value; }
        }

        [XmlArray("MultiViews", IsNullable = false)]
        public List<MultiView> MultiViews
        {
            get { return _multiViews; }
            set { _multiViews = value; }
        }

        public MonitorLine()
        {
            MultiViews = new List<MultiView>();
        }
    }

    [XmlRoot("MultiView")]
    public class MultiView
    {
        private int _level;

        private string _riskName;

        /// <summary>
        /// ObservableCollection lets views bound to UserColumns see items being added or removed,
        /// and XmlSerializer fills it through Add as it would a list.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<UserColumn> _userColumns;

        [XmlAttribute("Level")]
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        [XmlAttribute("RiskName")]
        public string RiskName
        {
            get { return _riskName; }
            set { _riskName = value; }
        }

        [XmlArray("UserColumns", IsNullable = false)]
        public System.Collections.ObjectModel.ObservableCollection<UserColumn> UserColumns
        {
            get { return _userColumns; }
            set { _userColumns = value; }
        }

        public MultiView()
        {
            UserColumns = new System.Collections.ObjectModel.ObservableCollection<UserColumn>();
        }
    }

    /// <summary>
    /// There is no explicit constructor, so UserColumns starts null, and callers must assign a
    /// collection before adding columns.
    /// </summary>
    [XmlRoot("DataGridConfig")]
    public class DataGridConfig
    {
        private string _viewName;

        private string _dataGridName;

        private System.Collections.ObjectModel.ObservableCollection<UserColumn> _userColumns;

        [XmlAttribute("ViewName")]
        public string ViewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }

        [XmlAttribute("DataGridName")]
        public string DataGridName
        {
            get { return _dataGridName; }
            set { _dataGridName = value; }
        }

        /// <summary>
        /// While UserColumns is null, IsNullable false causes the wrapper element to be omitted on
        /// write.
        /// </summary>
        [XmlArray("UserColumns", IsNullable = false)]
        public System.Collections.ObjectModel.ObservableCollection<UserColumn> UserColumns
        {
            get { return _userColumns; }
            set { _userColumns = value; }
        }
    }
}
