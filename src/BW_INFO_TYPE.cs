/// <summary>
/// Three BW_INFO kinds, plain, printer and camera, implicitly numbered zero to two.
/// </summary>
public enum BW_INFO_TYPE
{
	BW_INFO,
	BW_INFO_PRINTER,
	BW_INFO_CAMERA
}
