/// <summary>
/// Enumerates the axes X, Y and Z, with values 0, 1 and 2.
/// </summary>
public enum ConstraintAxis
{
    X,
    Y,
    Z
}
