/*
 * Declares one check deciding whether a guide condition holds for a given GameObject.
 */
using UnityEngine;

public interface IGuideCheckService {
    bool GuideCheckIsTrue(GameObject obj);
}
