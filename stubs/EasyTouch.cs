// Stand-in for the EasyTouch touch library: the gesture that On_TouchDown/On_TouchUp receive.
public class Gesture { }
