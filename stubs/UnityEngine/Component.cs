// Stand-in for the Unity engine's Component (engine not rebuilt): a part of a GameObject.
namespace UnityEngine
{
	/// <summary>
	/// Every member forwards to owner; destroying a component removes it from owner.components.
	/// </summary>
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}

		public override string name
		{
			get { return owner.name; }
			set { owner.name = value; }
		}

		public T GetComponent<T>()
		{
			return owner.GetComponent<T>();
		}

		public void SendMessage(string methodName)
		{
			owner.SendMessage(methodName);
		}

		public void SendMessage(string methodName, object value)
		{
			owner.SendMessage(methodName, value);
		}

		internal override void OnDestroy()
		{
			base.OnDestroy();
			owner.components.Remove(this);
		}
	}
}
