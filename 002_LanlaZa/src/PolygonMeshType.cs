/*
 * Mesh type codes: vicSimpleMesh is 0, vicCubicSurfaceMesh implicitly 6.
 */
namespace LanlaZa
{
	public enum PolygonMeshType
	{
		vicSimpleMesh,
		vicQuadSurfaceMesh = 5,
		vicCubicSurfaceMesh,
		vicBezierSurfaceMesh = 8
	}
}
