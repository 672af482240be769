/*
 * Checks with xUnit that a new MobileSettingsItem defaults its right, center and left groupings to
 * Users, Priority and DueDate, and that Serialize and Deserialize carry groupings through the
 * three JSON strings. Deserialize keeps every grouping when no string is set, but nulls the
 * groupings whose string is missing once any one is set. MobileData and MobileSettingsItem also go
 * through JSONHelper's data contract. Each test builds its own objects, so no state is shared.
 */
using SelraNia.Mobile.Common.Entities;
using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Helpers;
using Xunit;

namespace SelraNia.Mobile.Common.Tests
{
  public class MobileCommonTests
  {
    [Fact]
    public void NewSettingsGroupRightByUsersCenterByPriorityLeftByDueDate()
    {
      var settings = new MobileSettingsItem();
      Assert.Equal("Users", settings.RightGrouping.Name);
      Assert.Equal("Priority", settings.CenterGrouping.Name);
      Assert.Equal("DueDate", settings.LeftGrouping.Name);
    }

    [Fact]
    public void SerializedGroupingsAreReadBackAndStringsCleared()
    {
      var settings = new MobileSettingsItem();
      settings.RightGrouping = new MobileGroupingItem("Users", "משתמשים", "Users");
      settings.Serialize();
      var readBack = new MobileSettingsItem
      {
        RightGroupingJSON = settings.RightGroupingJSON,
        CenterGroupingJSON = settings.CenterGroupingJSON,
        LeftGroupingJSON = settings.LeftGroupingJSON
      };
      // Nulling the groupings first proves that the values checked below come from the JSON
      // strings and not from the new object's defaults.
      readBack.RightGrouping = readBack.CenterGrouping = readBack.LeftGrouping = null;
      readBack.Deserialize();
      Assert.Equal("משתמשים", readBack.RightGrouping.HebrewCaption);
      Assert.Equal("Users", readBack.RightGrouping.EnglishCaption);
      Assert.Equal("Priority", readBack.CenterGrouping.Name);
      Assert.Equal("DueDate", readBack.LeftGrouping.Name);
      // Deserialize clears each string after reading it.
      Assert.Null(readBack.RightGroupingJSON);
      Assert.Null(readBack.CenterGroupingJSON);
      Assert.Null(readBack.LeftGroupingJSON);
    }

    [Fact]
    public void DeserializeWithNoStringLeavesGroupings()
    {
      var settings = new MobileSettingsItem();
      var right = settings.RightGrouping;
      // An empty string counts as no string, so the groupings keep their objects, and Same holds
      // for the right one.
      settings.CenterGroupingJSON = string.Empty;
      settings.Deserialize();
      Assert.Same(right, settings.RightGrouping);
      Assert.Equal("Priority", settings.CenterGrouping.Name);
    }

    [Fact]
    public void DeserializeWithOneStringNullsTheOtherGroupings()
    {
      var settings = new MobileSettingsItem();
      // Only the center string is set, so Deserialize sets the right and left groupings to null
      // instead of keeping their defaults.
      settings.CenterGroupingJSON = JSONHelper.ToJSON(new MobileGroupingItem("Users", "", ""));
      settings.Deserialize();
      Assert.Null(settings.RightGrouping);
      Assert.Equal("Users", settings.CenterGrouping.Name);
      Assert.Null(settings.LeftGrouping);
    }

    [Fact]
    public void SnapshotGoesThroughTheDataContract()
    {
      var data = new MobileData();
      Assert.Equal(-1, data.DelegateID);
      Assert.Equal(-1, data.ViewID);
      Assert.Empty(data.Delegates);
      data.Delegates.Add(new DelegateItem());
      data.Views.Add(new ViewItem());
      data.Items.Add(new Item());
      data.Items.Add(new Item());
      // The -1 defaults and the list counts must survive ToJSON followed by ToObject.
      var back = JSONHelper.ToObject<MobileData>(JSONHelper.ToJSON(data));
      Assert.Equal(-1, back.DelegateID);
      Assert.Equal(-1, back.ViewID);
      Assert.Single(back.Delegates);
      Assert.Single(back.Views);
      Assert.Equal(2, back.Items.Count);
    }

    [Fact]
    public void SettingsJSONStringsAreLeftOutOfTheDataContract()
    {
      var settings = new MobileSettingsItem();
      settings.Serialize();
      var json = JSONHelper.ToJSON(settings);
      Assert.Contains("\"RightGrouping\"", json);
      // The JSON string properties are not data members, so only the grouping objects are written.
      Assert.DoesNotContain("GroupingJSON", json);
    }
  }
}
