// Stand-in for tk2dSprite (2D Toolkit): the plain sprite; see tk2dBaseSprite.
public class tk2dSprite : tk2dBaseSprite
{
	public override void Build()
	{
		UpdateCollider();
	}
}
