/*
 * Destroys its own GameObject destroyTime seconds after Start, five by default; Update and Main do
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SM_destroyThisTimed : MonoBehaviour
{
    public float destroyTime = 5;

    public override void Start() => Destroy(gameObject, destroyTime);
    public override void Update()
    {
    }

    public override void Main()
    {
    }
}
