/*
 * Implements IModuleBuilder. Descriptor comes from ContextBuilder, and GetModule creates a
 * ModuleContext for the given manager with a host type parsed from param by
 * RMS.Forms.ModuleBuilder.TextToHostType.
 */
using System;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.Forms;

namespace MELDADEX.RMS.AR.Forms
{
    public class ModuleBuilder : IModuleBuilder
    {
        public ModuleDescriptor Descriptor
        {
            get
            {
                return ContextBuilder.GetDescriptor();
            }
        }

        public ModuleContextBase GetModule(IModuleManager manager, String param)
        {
            return new ModuleContext(manager, RMS.Forms.ModuleBuilder.TextToHostType(param));
        }
    }
}
