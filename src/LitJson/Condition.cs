/*
 * Internal enum of five JSON context states covering arrays, objects, properties and values.
 */
namespace LitJson
{
  internal enum Condition
  {
    InArray,
    InObject,
    NotAProperty,
    Property,
    Value
  }
}
