// Stand-in for Unity's attribute that keeps a renamed field's stored value.
namespace UnityEngine.Serialization;

/// <summary>
/// Drops oldName, which Unity keeps as a property.
/// </summary>
public class FormerlySerializedAs(string oldName) : Attribute;
