// Stand-in for the maker's shared library SelraNia.Shared.Web.Common, which can't be had here. It
// holds only what SelraNia.Mobile.Common uses; the real library can take its place.
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace SelraNia.Shared.Web.Common.Entities
{
  /// <summary>
  /// Stand-in: this project reads no member of it.
  /// </summary>
  public class DelegateItem
  {
  }

  /// <summary>
  /// Stand-in: this project reads no member of it.
  /// </summary>
  public class Item
  {
  }

  /// <summary>
  /// Stand-in: this project reads no member of it.
  /// </summary>
  public class MainConfig
  {
  }
}

namespace SelraNia.Shared.Web.Common.Entities.Views
{
  /// <summary>
  /// Stand-in: this project reads no member of it.
  /// </summary>
  public class ViewItem
  {
  }
}

namespace SelraNia.Shared.Web.Common.Helpers
{
  /// <summary>
  /// JSON in UTF-8 through the framework's DataContractJsonSerializer, which honours the
  /// [DataContract]/[DataMember] attributes.
  /// </summary>
  public static class JSONHelper
  {
    public static string ToJSON(object obj)
    {
      var serializer = new DataContractJsonSerializer(obj.GetType());
      using (var stream = new MemoryStream())
      {
        serializer.WriteObject(stream, obj);
        return Encoding.UTF8.GetString(stream.ToArray());
      }
    }

    /// <summary>
    /// Returns default(T) for a null or empty string.
    /// </summary>
    public static T ToObject<T>(string json)
    {
      if (string.IsNullOrEmpty(json))
      {
        return default(T);
      }
      var serializer = new DataContractJsonSerializer(typeof(T));
      using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
      {
        return (T)serializer.ReadObject(stream);
      }
    }
  }
}
