using System;

using SelraNia.Mobile.Common.Entities;
using SelraNia.Shared.Web.Common.Helpers;

namespace SelraNia.Mobile.Common.Example
{
  /// <summary>
  /// Runs the library as its caller would: stores the three groupings (right, center, left, from
  /// the command line or the defaults) as JSON, reads them back, and prints a new sync snapshot.
  /// </summary>
  public static class Program
  {
    public static void Main(string[] args)
    {
      var settings = new MobileSettingsItem();
      if (args.Length == 3)
      {
        settings.RightGrouping = new MobileGroupingItem { Name = args[0] };
        settings.CenterGrouping = new MobileGroupingItem { Name = args[1] };
        settings.LeftGrouping = new MobileGroupingItem { Name = args[2] };
      }
      settings.Serialize();
      Console.WriteLine(settings.RightGroupingJSON);
      Console.WriteLine(settings.CenterGroupingJSON);
      Console.WriteLine(settings.LeftGroupingJSON);

      var readBack = new MobileSettingsItem
      {
        RightGroupingJSON = settings.RightGroupingJSON,
        CenterGroupingJSON = settings.CenterGroupingJSON,
        LeftGroupingJSON = settings.LeftGroupingJSON
      };
      readBack.Deserialize();
      Console.WriteLine(string.Join(" ", readBack.RightGrouping.Name, readBack.CenterGrouping.Name, readBack.LeftGrouping.Name));

      Console.WriteLine(JSONHelper.ToJSON(new MobileData()));
    }
  }
}
