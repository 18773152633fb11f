/*
 * Lists the kinds of file the program tells apart. The Guid gives the enum a stable identity when
 * it is exposed through COM.
 */
using System;
using System.Runtime.InteropServices;


namespace SeltevelApp
{
    [Guid("784D805F-BE7D-4BF7-ADA7-38605684310F")]
    public enum FileType
    {
        /// <summary>
        /// eNoType is -1, so default(FileType) and an unset field read as eDwgFile (0), not
        /// eNoType.
        /// </summary>
        eNoType = -1,
        eDwgFile = 0,
        eXrefFile = 1,
        eImageFile = 2,
        eFontFile = 3,
        eShxFontFile = 4,
        ePfbFontFile = 5,
        eTtfFontFile = 6,
        eAltFontFile = 7,
        eShxAltFontFile = 8,
        ePfbAltFontFile = 9,
        eTtfAltFontFile = 10,
        ePlotCfgFile = 11,
        ePlotStyleTableFile = 12,
        eFontMapFile = 13,
        e3rdPartyAddedFile = 14,
        eUserAddedFile = 15,
        eXrefAttachFile = 16,
        eXrefOverlayFile = 17,
        eSheetSetFile = 18,
        eSheetSetSupportFile = 19,
        eDGNUnderlay = 20,
        eDWFUnderlay = 21,
        eMaterialTextureFile = 22,
        ePhotometricWebFile = 23,
        eDataLinkFile = 24,
    }
}
