using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    [AddComponentMenu("UI/Extensions/VR Cursor")]

    public class VRCursor : MonoBehaviour
    {
        /// <summary>
        /// The x sens.
        /// </summary>
        public float xSens;
        /// <summary>
        /// The y sens.
        /// </summary>
        public float ySens;

        /// <summary>
        /// Holds only the trigger entered last. Any exit clears it, even if another trigger still
        /// overlaps the cursor.
        /// </summary>
        private Collider currentCollider;
        // Update is called once per frame
        void Update()
        {

            Vector3 v3 = new Vector3();
            v3.x = Input.mousePosition.x * xSens;
            // Screen pixels are scaled by the sensitivities, and y is then shifted down by 1 world
            // unit.
            v3.y = Input.mousePosition.y * ySens - 1;
            // Keeps the current z so the cursor stays on its own depth plane.
            v3.z = this.transform.position.z;
            this.transform.position = v3;

            // Tell the input module where the cursor is
            VRInputModule.cursorPosition = transform.position;

            // A click submits only while the cursor is inside a trigger.
            if (Input.GetMouseButtonDown(0) && currentCollider)
                VRInputModule.PointerSubmit(currentCollider.gameObject);
        }

        void OnTriggerEnter(Collider other)
        {
            VRInputModule.PointerEnter(other.gameObject);
            currentCollider = other;
        }

        void OnTriggerExit(Collider other)
        {
            VRInputModule.PointerExit(other.gameObject);
            currentCollider = null;
        }


    }
}
