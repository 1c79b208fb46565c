/// <summary>
/// Lists seven states, valued 0 through 6 in declaration order.
/// </summary>
public enum ControlState
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers
}
