// Stand-in for UnityEngine.Behaviour (Unity engine): a component that can be enabled or disabled;
// changing enabled sends OnEnable/OnDisable to scripts and the engine hooks to engine types.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		private bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value)
				{
					return;
				}
				mEnabled = value;
				Engine.Refresh(this);
			}
		}

		internal void SetEnabledRaw(bool value)
		{
			mEnabled = value;
		}
	}
}
