/*
 * Deactivates each returned object and adds it to a list kept by one shared pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPool
{
	public static ObjectPool DefaultObjectPool = new ObjectPool();

	private IList<GameObject> pooledObjects = new List<GameObject>();

	public void returnObjectToPool(GameObject obj)
	{
		obj.SetActive(false);
		pooledObjects.Add(obj);
	}
}
