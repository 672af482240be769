/*
 * Carries a data-contract snapshot for the mobile client. It holds lists of delegates, views and
 * items, a last-modified time, and the selected delegate and view IDs, which are set to -1 on
 * creation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Views;

namespace SelraNia.Mobile.Common.Entities
{
  [DataContract]
  public class MobileData
  {
    [DataMember]
    public DateTime LastModified { get; set; }

    [DataMember]
    public List<DelegateItem> Delegates { get; set; }

    [DataMember]
    public List<ViewItem> Views { get; set; }

    [DataMember]
    public List<Item> Items { get; set; }

    /// <summary>
    /// עבור דיפולט יישמר 1-
    /// </summary>
    [DataMember]
    public long DelegateID { get; set; }

    /// <summary>
    /// עבור דיפולט יישמר 1-
    /// </summary>
    [DataMember]
    public long ViewID { get; set; }

    public MobileData()
    {
      // Local time, not UTC. The lists start empty rather than null, so callers can add to them at
      // once.
      LastModified = DateTime.Now;
      Delegates = new List<DelegateItem>();
      Views = new List<ViewItem>();
      Items = new List<Item>();
      DelegateID = -1;
      ViewID = -1;
    }
  }
}
