/*
 * Pairs a NavigationStep with an untyped Hashtable of extra data.
 */
using System.Collections;
using UnityEngine;


public class NavigationStatus{
	public NavigationStep navigationStep;
	public Hashtable data;
}
