/*
 * Orientation and transition-edge values; for edges, None is zero.
 */
using UnityEngine;
using UnityEngine.UI;

public enum UniWebViewOrientation {
    Portrait,
    LandScape
}

public enum UniWebViewTransitionEdge {
    None,
    Top,
    Left,
    Bottom,
    Right
}
