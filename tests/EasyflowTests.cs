/*
 * Tests the Easyflow motion-blur effect on the simulated host: each test resets the host, puts an
 * Easyflow on a camera named Main Camera, adds renderers, steps frames and checks the draw calls
 * recorded in Graphics.Drawn or the previous-frame matrix kept in each renderer's material as
 * _PrevObjectToWorld. The effect gives each renderer a tracker component that suits its type,
 * keeps poses once per frame, renders motion into a texture, then blurs it and combines it with
 * the camera image. Tests that change static state such as SystemInfo or Console.Out restore it in
 * finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class EasyflowTests
    {
        /// <summary>
        /// Mapping the origin through the kept matrix gives the translation of the object's
        /// previous pose.
        /// </summary>
        private static Vector3 PreviousPosition(GameObject g)
        {
            return g.GetComponent<Renderer>().material.GetMatrix("_PrevObjectToWorld").MultiplyPoint3x4(Vector3.zero);
        }

        private static GameObject Box(string name)
        {
            GameObject g = new GameObject(name);
            // A MeshRenderer with a material is what gets a plain EasyflowObject tracker.
            g.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
            return g;
        }

        private static Easyflow Effect()
        {
            // The camera's name shows up in the expected draw calls and in the disabled-effect
            // message.
            return new GameObject("Main Camera", typeof(Camera)).AddComponent<Easyflow>();
        }

        private class Mover : MonoBehaviour
        {
            private void Update() { transform.position += new Vector3(0.5f, 0f, 0f); }
        }

        [Fact]
        public void MovingObjectIsBlurredThroughMotionBlurAndCombinePasses()
        {
            Host.Reset();
            Start.EasyflowPart.Run(new[] { "12", "3" });
            GameObject moving = GameObject.Find("Moving");
            // The previous pose trails the current one by 0.2 on x.
            Assert.Equal(-1.4f, moving.transform.position.x, 3);
            Assert.Equal(-1.6f, PreviousPosition(moving).x, 3);
            // Order matters: the scene renders to the screen, the motion camera and cube fill
            // EasyflowMotion, blur pass 0 writes EasyflowCombined, and the combine pass draws to
            // the screen.
            Assert.Equal(new[]
            {
                "Render Main Camera -> screen",
                "Render Easyflow Camera -> EasyflowMotion 1280x720 ARGB32 with Hidden/Easyflow/Motion",
                "DrawMeshNow EasyflowCube -> EasyflowMotion 1280x720 ARGB32 with Hidden/Easyflow/Motion pass 0",
                "Blit Main Camera image 1280x720 ARGB32 -> EasyflowCombined 1280x720 ARGB32 with Hidden/Easyflow/Blur pass 0",
                "Blit Main Camera image 1280x720 ARGB32 -> screen with Hidden/Easyflow/Combine pass -1",
            }, Graphics.Drawn.Select(d => d.ToString()));
            // The combine material must sample the very texture the motion camera rendered into,
            // not a copy.
            Assert.Same(Graphics.Drawn[1].Target, Graphics.Drawn[4].Material.GetTexture("_MotionTex"));
        }

        [Fact]
        public void ObjectMovedInUpdateHasLastFramesPoseAsItsPrevious()
        {
            Host.Reset();
            Effect();
            GameObject box = Box("Box");
            box.AddComponent<Mover>();
            Host.Step();
            Host.Step();
            Host.Step();
            // Three Updates of 0.5 each put the box at 1.5, and its previous pose is 1.0, where it
            // stood one frame earlier.
            Assert.Equal(1.5f, box.transform.position.x, 3);
            Assert.Equal(1f, PreviousPosition(box).x, 3);
        }

        [Fact]
        public void EachRendererGetsTheTrackerOfItsTypeAndSpawnedObjectsOnRegister()
        {
            Host.Reset();
            GameObject mesh = Box("Mesh");
            GameObject skinned = new GameObject("Skinned");
            skinned.AddComponent<SkinnedMeshRenderer>().sharedMesh = new Mesh();
            GameObject cloth = new GameObject("Cloth");
            cloth.AddComponent<InteractiveCloth>().mesh = new Mesh();
            cloth.AddComponent<ClothRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
            // A GameObject with no renderer must get no tracker.
            GameObject bare = new GameObject("Bare");
            // The effect is created after the renderers, so its first frame has to find objects
            // that already exist.
            Effect();
            Host.Step();
            GameObject spawned = new GameObject("Spawned");
            Box("Child").transform.parent = spawned.transform;
            // Register covers objects made later, reaching renderers on children such as Child.
            Easyflow.Instance.Register(spawned);

            Assert.IsType<EasyflowObject>(mesh.GetComponent<EasyflowObjectBase>());
            Assert.IsType<EasyflowSkinnedObject>(skinned.GetComponent<EasyflowObjectBase>());
            Assert.IsType<EasyflowClothObject>(cloth.GetComponent<EasyflowObjectBase>());
            Assert.Null(bare.GetComponent<EasyflowObjectBase>());
            Assert.IsType<EasyflowObject>(spawned.GetComponentInChildren<EasyflowObjectBase>());
            // Running the scan again must not add a second tracker to an object that already has
            // one.
            Easyflow.Instance.UpdateActiveObjects();
            Assert.Single(mesh.GetComponents<EasyflowObjectBase>());
        }

        [Fact]
        public void TrackersAreUpdatedAndDrawnOnlyWhileEnabled()
        {
            Host.Reset();
            Transform bone = new GameObject("Bone").transform;
            Mesh skin = new Mesh
            {
                vertices = new[] { Vector3.zero, Vector3.right },
                boneWeights = new[] { new BoneWeight { weight0 = 1f }, new BoneWeight { weight0 = 1f } },
                bindposes = new[] { Matrix4x4.identity },
            };
            SkinnedMeshRenderer skinned = new GameObject("Skinned").AddComponent<SkinnedMeshRenderer>();
            skinned.bones = new[] { bone };
            skinned.sharedMesh = skin;
            GameObject cloth = new GameObject("Cloth");
            cloth.AddComponent<InteractiveCloth>().mesh = new Mesh { triangles = new[] { 0, 1, 2 } };
            cloth.GetComponent<InteractiveCloth>().vertices = new[] { Vector3.zero, Vector3.up, Vector3.right };
            cloth.AddComponent<ClothRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
            Effect();
            Host.Step();
            EasyflowSkinnedObject skinnedTracker = skinned.GetComponent<EasyflowSkinnedObject>();
            EasyflowClothObject clothTracker = cloth.GetComponent<EasyflowClothObject>();

            bone.position = new Vector3(0f, 0f, 5f);
            Host.Step();
            Host.Step();
            // With the bone at z 5, vertex 1, at (1, 0, 0) and fully weighted to it, reads 5 in
            // the blue channel of its color.
            Assert.Equal(5f, skin.colors[1].b);
            Assert.Contains(Graphics.Drawn, d => d.Material == clothTracker.ClonedMat);

            skinnedTracker.enabled = false;
            clothTracker.enabled = false;
            bone.position = new Vector3(0f, 0f, 9f);
            Host.Step();
            Host.Step();
            // A disabled skinned tracker leaves the colors as they were, though the bone has moved
            // to z 9.
            Assert.Equal(5f, skin.colors[1].b);
            Assert.DoesNotContain(Graphics.Drawn, d => d.Material == clothTracker.ClonedMat);

            skinnedTracker.enabled = true;
            Host.Step();
            // One step after being enabled again, the tracker has caught up to z 9.
            Assert.Equal(9f, skin.colors[1].b);
        }

        [Fact]
        public void TransformsAreKeptOncePerFrame()
        {
            Host.Reset();
            GameObject box = Box("Box");
            Easyflow effect = Effect();
            Host.Step();
            box.transform.position = new Vector3(3f, 0f, 0f);
            Host.Step();
            box.transform.position = new Vector3(5f, 0f, 0f);
            // An extra LateUpdate between frames must not keep the pose at x 5, so the previous
            // pose is still the one kept at x 3.
            Host.Call(effect, "LateUpdate");
            Host.Step();
            Assert.Equal(new Vector3(3f, 0f, 0f), PreviousPosition(box));
        }

        [Fact]
        public void MotionScaleIsCappedAndScaledByFrameTime()
        {
            Host.Reset();
            Easyflow effect = Effect();
            effect.MotionScale = 5000f;
            effect.QualityMode = true;
            Host.Step(0.02f);
            Graphics.Draw blur = Graphics.Drawn.Single(d => d.Material != null && d.Material.shader.name == "Hidden/Easyflow/Blur");
            // MotionScale 5000 is cut to MaxMotionScale and then multiplied by the 0.02 s frame
            // time.
            Assert.Equal(Easyflow.MaxMotionScale * 0.02f, blur.Material.GetFloat("_MotionScale"), 3);
            // QualityMode selects blur pass 1, where the default run above used pass 0.
            Assert.Equal(1, blur.Pass);
        }

        [Fact]
        public void UnsupportedEffectTurnsItselfOffAndThenPassesTheImageThrough()
        {
            Host.Reset();
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // The effect finds image effects unsupported and turns itself off in its first frame,
            // leaving only the camera render.
            SystemInfo.supportsImageEffects = false;
            try
            {
                Console.SetOut(log);
                Easyflow effect = Effect();
                Host.Step();
                Assert.False(effect.enabled);
                Assert.Contains("Main Camera has been disabled as it's not supported", log.ToString());
                Assert.Equal(new[] { "Render Main Camera -> screen" }, Graphics.Drawn.Select(d => d.ToString()));

                // Enabled again while still unsupported, it copies the camera image to the screen
                // with no material.
                effect.enabled = true;
                Host.Step();
                Assert.Equal(new[] { "Render Main Camera -> screen", "Blit Main Camera image 1280x720 ARGB32 -> screen" },
                    Graphics.Drawn.Select(d => d.ToString()));
            }
            finally
            {
                // SystemInfo and Console.Out are static and shared across tests, so they are put
                // back even if an assertion fails.
                SystemInfo.supportsImageEffects = true;
                Console.SetOut(console);
            }
        }
    }
}
