/// <summary>
/// How a camera element can be looked around: LookXn turns up to n degrees horizontally, crane
/// types turn the element's cameraCrane. Fixed is 0, so an unset CameraType is Fixed.
/// </summary>
public enum CameraType
{
	Fixed = 0,
	Static,
	LookX1,
	LookX50,
	LookX90,
	LookX100,
	LookX150,
	LookX180,
	LookX200,
	LookX250,
	LookX360,
	LookYP40,
	Limit1090,
	LookAtTarget,
	LookAtTargetWithLimit,
	LookCraneFree,
	LookCraneFree2,
	LookCraneHorizontal,
}
