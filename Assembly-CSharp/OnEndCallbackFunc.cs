/// <summary>
/// Called by LJSplineControl when a path run ends.
/// </summary>
public delegate void OnEndCallbackFunc();
