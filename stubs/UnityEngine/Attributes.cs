// Stand-in for UnityEngine.HideInInspector (Unity engine): an editor-only marker; the field is
// still copied by Instantiate like any public field.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
