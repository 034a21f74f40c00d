/// <summary>
/// Passed to WarnLayer.showLayer; the tests expect each name as the label's key.
/// </summary>
public enum WarnType
{
	NextPark,
	ParkingError
}
