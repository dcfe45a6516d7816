// Plays Unity's part for an item at each height given.
using System.Reflection;
using Uniblocks;
using UnityEngine;

// For each command-line height, builds an item with a "Sprite" child and runs the voxel's
// non-public Start, then Update, through reflection. It then prints whether the child shows
// voxelSprite and whether the item was destroyed, both before and after OnCollected.
foreach(string argument in args){
	GameObject item = new GameObject();
	GameObject child = new GameObject();
	item.children["Sprite"] = child;
	// float.Parse follows the current culture and throws on text that is not a number.
	item.position.y = float.Parse(argument);
	CollectibleVoxel voxel = new CollectibleVoxel{ gameObject = item, voxelSprite = new Sprite() };
	foreach(string name in new[]{ "Start", "Update" }){
		voxel.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(voxel, null);
	}
	System.Console.Write($"{argument}: shown {child.GetComponent<SpriteRenderer>().sprite == voxel.voxelSprite}, fell {item.destroyed}");
	voxel.OnCollected();
	System.Console.WriteLine($", collected {item.destroyed}");
}
