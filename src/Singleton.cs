/*
 * Creates one Singleton lazily on first access, using double-checked locking. The volatile field
 * ensures other threads see the instance only after it is fully built.
 */
using System;

public class Singleton
{
    private static volatile Singleton instance;
    private static object syncRoot = new System.Object();
    protected Singleton() { }
    public static Singleton Instance
    {
        get
        {
            if (instance == null) 
            {
               // The second null check inside the lock stops two threads that both passed the
               // first check from creating two instances.
               lock (syncRoot) 
                {
                    if (instance == null)
                       instance = new Singleton();
                }
            }
            
            return instance;
        }
    }
}
