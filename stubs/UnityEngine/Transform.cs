// Stand-in for Unity's Transform, Renderer, Collider, Collider2D and Camera: world position as the
// parent's position plus the local one, a z rotation, boxes of a size centred on the object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 eulerAngles;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Vector3 position
        {
            // The world position is the plain sum of positions up the parent chain, ignoring each
            // parent's rotation and scale, which Unity applies.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.Self)
            {
                double angle = eulerAngles.z * Math.PI / 180;
                float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
                translation = new Vector3(translation.x * cos - translation.y * sin, translation.x * sin + translation.y * cos, translation.z);
            }
            position += translation;
        }

        /// <summary>
        /// relativeTo is ignored and the angles simply add, unlike Unity, which composes the
        /// rotation in the given space.
        /// </summary>
        public void Rotate(Vector3 eulers, Space relativeTo) { eulerAngles += eulers; }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

        public bool Contains(Vector3 point)
        {
            return Math.Abs(point.x - center.x) <= size.x / 2 && Math.Abs(point.y - center.y) <= size.y / 2
                && Math.Abs(point.z - center.z) <= size.z / 2;
        }

        internal bool Overlaps(Bounds other)
        {
            return Math.Abs(center.x - other.center.x) < (size.x + other.size.x) / 2
                && Math.Abs(center.y - other.center.y) < (size.y + other.size.y) / 2;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Vector3 size = new Vector3(100, 100, 0);
        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public Vector3 size = new Vector3(100, 100, 1);
        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class Collider2D : Behaviour
    {
        public Vector3 size = new Vector3(100, 100, 1);
        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class Camera : Behaviour
    {
        public static int screenWidth = 1136;
        public static int screenHeight = 640;

        public float pixelWidth { get { return screenWidth; } }
        public float pixelHeight { get { return screenHeight; } }

        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
                return go == null ? null : go.camera;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return transform.position + position - new Vector3(pixelWidth / 2f, pixelHeight / 2f, 0);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position - transform.position + new Vector3(pixelWidth / 2f, pixelHeight / 2f, 0);
        }
    }
}
