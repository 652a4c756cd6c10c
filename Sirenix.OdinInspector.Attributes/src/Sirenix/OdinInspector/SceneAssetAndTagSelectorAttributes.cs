using System;

namespace Sirenix.OdinInspector {
    //
    // Summary:
    //     Inspector attribute, use this on string fields to easily select a scene asset
    //     from an in-editor scene asset dropdown selector.
    [AttributeUsage(AttributeTargets.All)]
    public class SceneAssetAttribute : Attribute {
        /// <summary>
        /// A public field, so it can also be set by name in the attribute usage; the constructor
        /// value can be overridden there.
        /// </summary>
        public bool UseScenePath;
        public SceneAssetAttribute(bool useScenePath) {
            UseScenePath = useScenePath;
        }
    }

    //
    // Summary:
    //     Inspector attribute, use this on string fields to easily select a tag from an
    //     in-editor tag selector dropdown.
    [AttributeUsage(AttributeTargets.All)]
    public class TagSelectorAttribute : Attribute {
        /// <summary>
        /// Takes no arguments; the attribute only marks the field.
        /// </summary>
        public TagSelectorAttribute() {}
    }
}
