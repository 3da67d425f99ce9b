class ZipAssemblyMarker {}
