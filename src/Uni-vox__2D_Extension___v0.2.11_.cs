/*
 * Shows a collectible's sprite on its child named "Sprite" and removes the object once collected
 * or once it falls below y -64; VoxelPrefabInfo pairs a prefab with a sprite and a priority.
 */
using System;
using Uniblocks;
using UnityEngine;


namespace Uniblocks{
	public class CollectibleVoxel : Voxel{
		
		//2D objects = Collectibles
		public enum Type{
			INVENTORY_ITEM,
			HEALTH,
			FOOD
		}
		
		public Type type;
		[HideInInspector] public ushort id;
		public int quantity = 1;
		
		void Start(){
			// Needs a child named "Sprite"; without one FindChild returns null and reading
			// gameObject throws.
			GameObject spriteHolder = transform.FindChild("Sprite").gameObject;
			
			spriteHolder.AddComponent<SpriteRenderer>();
			SpriteRenderer spriteRenderer = spriteHolder.GetComponent<SpriteRenderer>();
			spriteRenderer.sprite = voxelSprite;
		}
		
		void Update(){
			if(transform.position.y < -64){
				Destroy(gameObject);
			}
		}
		
		public void OnCollected(){
			Destroy(gameObject);
		}
	}
	
	[Serializable]
	public class VoxelPrefabInfo{
		public GameObject prefab;
		public Sprite sprite;
		public int priority;
	}
}
