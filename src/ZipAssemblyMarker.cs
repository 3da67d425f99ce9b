/// <summary>
/// Empty internal class with no members, fields or behaviour of its own.
/// </summary>
class ZipAssemblyMarker {}
