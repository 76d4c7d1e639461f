/*
 * Lists named stages of an export flow, mostly as before/after pairs around build-target
 * switching, default copying and template covering; every member carries a Description string
 * identical to its own name.
 */
using System.ComponentModel;

namespace quatenix.editor
{
    public enum LifeCycle
    {
        [Description("beforeExport")]
        beforeExport,
        [Description("exportDone")]
        exportDone,
        [Description("beforeSwitchActiveBuildTarget")]
        beforeSwitchActiveBuildTarget,
        [Description("afterSwitchActiveBuildTarget")]
        afterSwitchActiveBuildTarget,
        [Description("beforeCopyDefault")]
        beforeCopyDefault,
        [Description("afterCopyDefault")]
        afterCopyDefault,
        [Description("beforeCoverTemplate")]
        beforeCoverTemplate,
        [Description("afterCoverTemplate")]
        afterCoverTemplate,

        /// <summary>
        /// Unlike the stages above, this one has no matching before member.
        /// </summary>
        [Description("afterBuildTemplate")]
        afterBuildTemplate,
    }

}
