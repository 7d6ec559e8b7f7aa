/*
 * Bundles a friend hero's index, name, open type, model transform, button mask and offset for the
 * explore view; the two Equals overloads count entries as equal when hero index and model match,
 * ignoring every other field, and ButtonMask starts at zero.
 */
using UnityEngine;

public struct FriendExploreInfo
{
    public long             HeroIndex;
    public string           Name;
    public FriendExploreOpenType   OpenType;
    public Transform        Model;
    public int              ButtonMask;
    public Vector3          OffsetPosition;

    public FriendExploreInfo( long heroIndex, string name, FriendExploreOpenType openType, Transform model, Vector3 offsetPosition )
    {
		HeroIndex		= heroIndex;
		Name			= name;
		OpenType		= openType;
		Model			= model;
        ButtonMask      = 0;
        OffsetPosition  = offsetPosition;
    }

    public bool Equals( FriendExploreInfo friendInfo )
    {
        return this.Equals( friendInfo.HeroIndex, friendInfo.Model );
    }

    public bool Equals( long heroIndex, Transform model )
    {
        return ( HeroIndex == heroIndex && Model == model );
    }
}
