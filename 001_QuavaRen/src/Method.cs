/*
 * Gathers shared delegate types for callbacks: one with no argument, ones with a single typed
 * argument, a generic pair, one returning IEnumerator (the shape Unity's StartCoroutine accepts),
 * and FunctionVoidCallback, which receives a FunctionVoid to call back.
 */
using UnityEngine;
using System.Collections;

public static class Method
{
    public delegate void FunctionBool(bool arg);
    public delegate IEnumerator FunctionCoroutine();
    public delegate void FunctionFloat(float arg);
    public delegate void FunctionGameObject(GameObject arg);
    public delegate void FunctionInt(int arg);
    public delegate void FunctionObject(object arg);
    public delegate void FunctionString(string arg);
    public delegate void FunctionTemplate<T>(T arg);
    public delegate void FunctionTemplate<T1, T2>(T1 arg1, T2 arg2);
    public delegate void FunctionVector3(Vector3 arg);
    public delegate void FunctionVoid();
    public delegate void FunctionVoidCallback(FunctionVoid callback);
}
