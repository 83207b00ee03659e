/*
 * Describes one column as an observable object that XmlSerializer can read and write: a UserColumn
 * root element holding Filed, FiledCN and Width elements. Each setter stores the value and then
 * raises a change notification for that property.
 */
using HSUCF.WPF.Core;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FENTEMEX.Opt.Domain.Model {
  [XmlRoot("UserColumn")]
  public class UserColumn: ObservableObject {

    private String filed;
    /// <summary>
    /// 字段名
    /// </summary>
    [XmlElement("Filed")]
    public String Filed {
      get { return this.filed; }
    
      set { 
        this.filed = value;
        RaisePropertyChanged(() => Filed);                
      }
    }


    private String filedCN;
    /// <summary>
    /// 字段名
    /// </summary>
    [XmlElement("FiledCN")]
    public String FiledCN {
      get { return this.filedCN; }
      set {
        this.filedCN = value;
        RaisePropertyChanged(() => FiledCN);
      }
    }

    private double width;
    /// <summary>
    /// 宽度
    /// </summary>
    [XmlElement("Width")]
    public double Width {
      get { return this.width; }
      set { 
        this.width = value;
        RaisePropertyChanged(() => Width);
      }
    }

    /// <summary>
    /// XmlSerializer needs this public parameterless constructor. Both strings start empty rather
    /// than null, and Width stays 0 until it is assigned or deserialized.
    /// </summary>
    public UserColumn() {
      this.filed = ""; this.filedCN = "";
    }


  }
}
