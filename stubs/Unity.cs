// Stand-in for Unity and the voxel engine's Voxel: only what src/ calls.
using System.Collections.Generic;

namespace UnityEngine{
	/// <summary>
	/// Imitates Unity; Destroy only sets a flag, whereas Unity removes the object after the current
	/// frame.
	/// </summary>
	public class HideInInspector : System.Attribute{}
	public class Sprite{}
	public class SpriteRenderer{ public Sprite sprite; }
	public struct Vector3{ public float y; }
	public class MonoBehaviour{
		public GameObject gameObject;
		public GameObject transform{ get{ return gameObject; } }
		public static void Destroy(GameObject obj){ obj.destroyed = true; }
	}
	public class GameObject{
		public bool destroyed;
		public Vector3 position;
		public Dictionary<string, GameObject> children = new Dictionary<string, GameObject>();
		List<object> components = new List<object>();
		public GameObject gameObject{ get{ return this; } }
		public GameObject FindChild(string name){ return children.GetValueOrDefault(name); }
		public T AddComponent<T>() where T : new(){ T component = new T(); components.Add(component); return component; }
		public T GetComponent<T>(){ return (T)components.Find(component => component is T); }
	}
}

namespace Uniblocks{
	public class Voxel : UnityEngine.MonoBehaviour{ public UnityEngine.Sprite voxelSprite; }
}
