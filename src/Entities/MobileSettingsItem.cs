/*
 * Holds one principal's mobile settings: a main configuration and three grouping slots. Serialize
 * copies each grouping into its JSON string property and Deserialize rebuilds the groupings from
 * those strings. The JSON properties carry no DataMember, so the data contract leaves them out.
 */
using System;
using System.Runtime.Serialization;

using SelraNia.Mobile.Common.Enums;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Helpers;

namespace SelraNia.Mobile.Common.Entities
{
  [Serializable]
  [DataContract]
  public class MobileSettingsItem
  {
    [DataMember]
    public long PrincipalID { get; set; }
    [DataMember]
    public MainConfig Config { get; set; }

    [DataMember]
    public MobileGroupingItem RightGrouping { get; set; }
    [DataMember]
    public MobileGroupingItem CenterGrouping { get; set; }
    [DataMember]
    public MobileGroupingItem LeftGrouping { get; set; }

    public string RightGroupingJSON { get; set; }
    public string CenterGroupingJSON { get; set; }
    public string LeftGroupingJSON { get; set; }

    public MobileSettingsItem()
    {
      PrincipalID = 0;
      // Defaults are right by Users, center by Priority and left by DueDate. Each name is the enum
      // member name and the captions stay empty.
      RightGrouping = new MobileGroupingItem { Name = GroupingEnum.Users.ToString() };
      CenterGrouping = new MobileGroupingItem { Name = GroupingEnum.Priority.ToString() };
      LeftGrouping = new MobileGroupingItem { Name = GroupingEnum.DueDate.ToString() };
    }

    public void Serialize()
    {
      CenterGroupingJSON = LeftGroupingJSON = RightGroupingJSON = string.Empty;
      RightGroupingJSON = JSONHelper.ToJSON(RightGrouping);
      CenterGroupingJSON = JSONHelper.ToJSON(CenterGrouping);
      LeftGroupingJSON = JSONHelper.ToJSON(LeftGrouping);
    }

    public void Deserialize()
    {
      // Runs only if at least one string is non-empty. It then parses all three and afterwards
      // sets every JSON string to null.
      if (!string.IsNullOrEmpty(RightGroupingJSON) || !string.IsNullOrEmpty(CenterGroupingJSON) || !string.IsNullOrEmpty(LeftGroupingJSON))
      {
        RightGrouping = JSONHelper.ToObject<MobileGroupingItem>(RightGroupingJSON);
        CenterGrouping = JSONHelper.ToObject<MobileGroupingItem>(CenterGroupingJSON);
        LeftGrouping = JSONHelper.ToObject<MobileGroupingItem>(LeftGroupingJSON);
        CenterGroupingJSON = LeftGroupingJSON = RightGroupingJSON = null;
      }
    }
  }
}
