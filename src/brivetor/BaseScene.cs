/*
 * Generic scene behaviour that, on Unity's Start, creates a UI scene of type T by reflection and
 * initialises it, and on OnDestroy calls UnInit for subclasses to override.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class BaseScene<T> : MonoBehaviour where T : UIScene
    {
        protected T UIScene;

        public BaseScene()
        {
        }

        void Awake()
        {
        }

        void Start()
        {
            Init();
        }

        void OnDestroy()
        {
            UnInit();
        }

        protected virtual void Init()
        {
            // The null check stops repeated Init calls from creating a second UI scene.
            if (UIScene == null)
            {
                // Activator needs a public parameterless constructor on T and throws if there is
                // none.
                UIScene = Activator.CreateInstance(typeof(T)) as T;
                if (UIScene != null)
                {
                    UIScene.Init();
                }
            }
        }

        protected virtual void UnInit()
        {
        }
    }
}
