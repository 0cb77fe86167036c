/*
 * Holds forty-one static string-to-int dictionaries inside an internal class that declares nothing
 * else. With no initializers or static constructor, every map starts out null and must be assigned
 * before any lookup or insert.
 */
using System;
using System.Collections.Generic;

namespace RC600A
{
  /// <summary>
  /// Internal, so only code in the same assembly can reach the maps; the class has no instance
  /// state, so creating instances adds nothing.
  /// </summary>
  internal class EventWord
  {
    #region Attribute Dictionaries
    /// <summary>
    /// Each map is static and shared across the whole process. Keys use the default string
    /// comparer, so matching is ordinal and case-sensitive. Reading an absent key through the
    /// indexer throws KeyNotFoundException, so TryGetValue is the way to probe for a name.
    /// </summary>
    internal static Dictionary<string, int> AttributeMap01;
    internal static Dictionary<string, int> AttributeMap02;
    internal static Dictionary<string, int> AttributeMap03;
    internal static Dictionary<string, int> AttributeMap04;
    internal static Dictionary<string, int> AttributeMap05;
    internal static Dictionary<string, int> AttributeMap06;
    internal static Dictionary<string, int> AttributeMap07;
    internal static Dictionary<string, int> AttributeMap08;
    internal static Dictionary<string, int> AttributeMap09;
    internal static Dictionary<string, int> AttributeMap10;
    internal static Dictionary<string, int> AttributeMap11;
    internal static Dictionary<string, int> AttributeMap12;
    internal static Dictionary<string, int> AttributeMap13;
    internal static Dictionary<string, int> AttributeMap14;
    internal static Dictionary<string, int> AttributeMap15;
    internal static Dictionary<string, int> AttributeMap16;
    internal static Dictionary<string, int> AttributeMap17;
    internal static Dictionary<string, int> AttributeMap18;
    internal static Dictionary<string, int> AttributeMap19;
    internal static Dictionary<string, int> AttributeMap20;
    internal static Dictionary<string, int> AttributeMap21;
    internal static Dictionary<string, int> AttributeMap22;
    internal static Dictionary<string, int> AttributeMap23;
    internal static Dictionary<string, int> AttributeMap24;
    internal static Dictionary<string, int> AttributeMap25;
    internal static Dictionary<string, int> AttributeMap26;
    internal static Dictionary<string, int> AttributeMap27;
    internal static Dictionary<string, int> AttributeMap28;
    internal static Dictionary<string, int> AttributeMap29;
    internal static Dictionary<string, int> AttributeMap30;
    internal static Dictionary<string, int> AttributeMap31;
    internal static Dictionary<string, int> AttributeMap32;
    internal static Dictionary<string, int> AttributeMap33;
    internal static Dictionary<string, int> AttributeMap34;
    internal static Dictionary<string, int> AttributeMap35;
    internal static Dictionary<string, int> AttributeMap36;
    internal static Dictionary<string, int> AttributeMap37;
    internal static Dictionary<string, int> AttributeMap38;
    internal static Dictionary<string, int> AttributeMap39;
    internal static Dictionary<string, int> AttributeMap40;
    /// <summary>
    /// The fields are not readonly, so a map can be replaced wholesale as well as filled in place.
    /// </summary>
    internal static Dictionary<string, int> AttributeMap41;
    #endregion
  }
}
