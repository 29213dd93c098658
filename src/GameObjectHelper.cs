/*
 * Searches a GameObject's descendants depth-first for the first with a given name, testing each
 * child before its subtree; the parent itself is never matched, and null means none.
 */
using UnityEngine;

public static class GameObjectHelper
{
    public static GameObject FindChildByName(GameObject parent, string name)
    {
        foreach (Transform child in parent.transform)
        {
            if (child.gameObject.name == name)
            {
                return child.gameObject;
            }

            GameObject found = FindChildByName(child.gameObject, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
