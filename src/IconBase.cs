/*
 * Base for icons that move through an attached PositionTransition: Activate and Deactivate pass
 * true or false to it, and do nothing if none was found on enable.
 */
using UnityEngine;

	public class IconBase : SceneObject {

		protected PositionTransition _positionTransition;

		protected override void OnOnEnable ()
		{
			base.OnOnEnable ();

			_positionTransition = GetComponent<PositionTransition>();
		}

		protected override void OnUpdate ()
		{
			base.OnUpdate ();

		}

		public void Activate() {

			if (_positionTransition != null) {
				_positionTransition.Transition(true);
			}
		}

		public void Deactivate() {

			if (_positionTransition != null) {
				_positionTransition.Transition(false);
			}
		}

	}
