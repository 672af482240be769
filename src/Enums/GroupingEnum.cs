/*
 * Lists the grouping kinds, whose names fill default grouping slots.
 */
using System.Runtime.Serialization;

namespace SelraNia.Mobile.Common.Enums
{
  [DataContract]
  public enum GroupingEnum
  {
    [EnumMember]
    Users = 1,
    [EnumMember]
    DueDate = 2,
    [EnumMember]
    Priority = 3
  }
}
