/*
 * Describes one grouping choice as a name plus Hebrew and English captions, usable as a data
 * contract and as JSON text inside MobileSettingsItem.
 */
using System;
using System.Runtime.Serialization;

using SelraNia.Shared.Web.Common.Entities;

namespace SelraNia.Mobile.Common.Entities
{
  [Serializable]
  [DataContract]
  public class MobileGroupingItem
  {
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public string HebrewCaption { get; set; }
    [DataMember]
    public string EnglishCaption { get; set; }

    /// <summary>
    /// Empty strings rather than null, so an item made this way has non-null text in all three
    /// fields.
    /// </summary>
    public MobileGroupingItem()
    {
      Name = string.Empty;
      HebrewCaption = string.Empty;
      EnglishCaption = string.Empty;
    }

    public MobileGroupingItem(string name, string hebrewCaption, string englishCaption)
    {
      Name = name;
      HebrewCaption = hebrewCaption;
      EnglishCaption = englishCaption;
    }
  }
}
