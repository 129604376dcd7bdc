/*
 * Declares standalone int-backed enumerations, with no methods, state or call order and no Flags
 * attribute on any of them. Many members take implicit values that count up from the previous
 * member, so reordering or inserting a member changes every later value. Several enums instead
 * spell out hexadecimal values, some as single bits that can be combined and some with gaps in the
 * sequence.
 */
namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
    /// <summary>
    /// Every member is implicitly numbered from zero, so eObjectType_Reserved is 0,
    /// eObjectType_nwLBox3f is 1, and eObjectType_nwOpSelectionSetFolder ends the list at 41.
    /// </summary>
    public enum nwEObjectType
    {
        eObjectType_Reserved,
        eObjectType_nwLBox3f,
        eObjectType_nwLPos3f,
        eObjectType_nwLVec3f,
        eObjectType_nwNvViewPoint,
        eObjectType_nwNvCamera,
        eObjectType_nwOpAnimView,
        eObjectType_nwOpAnonView,
        eObjectType_nwOpComment,
        eObjectType_nwOpCutView,
        eObjectType_nwOpFolderView,
        eObjectType_nwOpView,
        eObjectType_nwLRotation3f,
        eObjectType_nwOaClipPlane,
        eObjectType_nwLUnitVec3f,
        eObjectType_nwLPlane3f,
        eObjectType_nwOpSelectionSet,
        eObjectType_nwOaPath,
        eObjectType_nwOpSelection,
        eObjectType_nwOclClashTest,
        eObjectType_nwOaProperty,
        eObjectType_nwOaSpotLight,
        eObjectType_nwOaPointLight,
        eObjectType_nwOaDistantLight,
        eObjectType_nwLTransform3f,
        eObjectType_nwOaNat64Attribute,
        eObjectType_nwOaNameAttribute,
        eObjectType_nwOaTextAttribute,
        eObjectType_nwOaURLAttribute,
        eObjectType_nwOaMaterial,
        eObjectType_nwOaPropertyAttribute,
        eObjectType_nwOpFind,
        eObjectType_nwOpFindCondition,
        eObjectType_nwOpFindSpec,
        eObjectType_nwOpUserSelectionTreeSpec,
        eObjectType_nwOpUserFindSpec,
        eObjectType_nwURL,
        eObjectType_nwURLOverride,
        eObjectType_nwSmartTagsOpts,
        eObjectType_nwOaPropertyVec,
        eObjectType_nwOaPublishAttribute,
        eObjectType_nwOpSelectionSetFolder
    }

    public enum nwEParadigm
    {
        eParadigm_FIXED = 0x0,
        eParadigm_SWIVEL = 0x1,
        eParadigm_EXAMINE = 0x2,
        eParadigm_WALK = 0x3,
        eParadigm_FLY = 0x4,
        eParadigm_TURNTABLE = 0x5,
        eParadigm_APPLICATION = 0x6,
        eParadigm_ZOOM = 0x7,
        eParadigm_PAN_LOCAL = 0x8,
        eParadigm_PAN_WORLD = 0x9,
        eParadigm_SWIVEL_WORLD = 0xa,
        eParadigm_ORBIT_WORLD = 0xb,
        eParadigm_ZOOM_BOX = 0xc,
        /// <summary>
        /// Holds 13, the count of the thirteen paradigms numbered 0 through 12 above it, so it can
        /// serve as a bound for those values.
        /// </summary>
        eParadigm_NUM_PARADIGMS = 0xd
    }

    /// <summary>
    /// Members are bit masks, so several can be set in one value, and the grouped members are
    /// unions of their parts.
    /// </summary>
    public enum nwEPickFlags
    {
        ePickFlag_NONE = 0x0,
        ePickFlag_EDGE_0_1 = 0x1,
        ePickFlag_EDGE_1_2 = 0x2,
        ePickFlag_EDGE_2_0 = 0x4,
        /// <summary>
        /// Equals 0x1 | 0x2 | 0x4, the union of the three edge bits.
        /// </summary>
        ePickFlag_EDGE = 0x7,
        ePickFlag_VERTEX_0 = 0x10,
        ePickFlag_VERTEX_1 = 0x20,
        ePickFlag_VERTEX_2 = 0x40,
        /// <summary>
        /// Equals 0x10 | 0x20 | 0x40, the union of the three vertex bits.
        /// </summary>
        ePickFlag_VERTEX = 0x70,
        ePickFlag_LINE_VERTEX_0 = 0x10000,
        ePickFlag_LINE_VERTEX_1 = 0x20000,
        /// <summary>
        /// Written in decimal, 196608 is 0x30000, which is 0x10000 | 0x20000, the union of the two
        /// line-vertex bits.
        /// </summary>
        ePickFlag_LINE_VERTEX = 196608,
        ePickFlag_POINT = 0x100,
        ePickFlag_DISTANCE = 0x200,
        ePickFlag_NEAR_THRESHOLD = 0x1000,
        ePickFlag_CENTER = 0x2000,
        ePickFlag_CENTER_EXACT_SURFACE = 0x4000
    }

    public enum nwEProjection
    {
        eProjection_PERSPECTIVE,
        eProjection_ORTHOGRAPHIC
    }

    /// <summary>
    /// Each member is a single bit, so flags combine by OR. No member is zero, so the default value
    /// 0 has no name, and the sequence skips 0x8.
    /// </summary>
    public enum nwEPublishFlags
    {
        ePublishFlag_PASSWORD = 0x1,
        ePublishFlag_DISPLAY_ON_OPEN = 0x2,
        ePublishFlag_NEW = 0x4,
        ePublishFlag_EXPIRES = 0x10,
        ePublishFlag_RESAVED = 0x20,
        ePublishFlag_ALLOW_RESAVE = 0x40,
        ePublishFlag_DISPLAY_AT_PASSWORD = 0x80,
        ePublishFlag_EMBED_TEXTURES = 0x100,
        ePublishFlag_EMBED_DATABASE = 0x200,
        ePublishFlag_PREVENT_PROPS = 0x400
    }

    public enum nwERenderStyle
    {
        eRenderStyle_FULL_RENDER = 0x0,
        eRenderStyle_PREVIEW_RENDER = 0x1,
        eRenderStyle_SHADED_RENDER = 0x2,
        eRenderStyle_WIRE_RENDER = 0x3,
        eRenderStyle_HLINE_RENDER = 0x4,
        /// <summary>
        /// Holds 5, the count of the five render styles numbered 0 through 4 above it.
        /// </summary>
        eRenderStyle_NUM_RENDER = 0x5
    }

    /// <summary>
    /// View, Anim and Cut run 0, 1, 2, but Folder jumps to 4, so the values are not one contiguous
    /// range.
    /// </summary>
    public enum nwESavedViewType
    {
        eSavedViewType_View = 0x0,
        eSavedViewType_Anim = 0x1,
        eSavedViewType_Cut = 0x2,
        eSavedViewType_Folder = 0x4
    }

    /// <summary>
    /// Numbering starts at 1, so BELOW_SELECTED_PATHS is 2 and ALL_PATHS is 3. The default value 0
    /// matches no member.
    /// </summary>
    public enum nwESearchMode
    {
        eSearchMode_SELECTED_PATHS = 0x1,
        eSearchMode_BELOW_SELECTED_PATHS,
        eSearchMode_ALL_PATHS
    }

    /// <summary>
    /// Implicit members follow the explicit value before them: EXPIRED is 3, FAILED is 6 and
    /// NONE_SUIT is 7. The values 1 and 4 have no name.
    /// </summary>
    public enum nwESecurityAction
    {
        eSecurityAction_OK = 0x0,
        eSecurityAction_NONE_LEFT = 0x2,
        eSecurityAction_EXPIRED,
        eSecurityAction_NO_LICENSE = 0x5,
        eSecurityAction_FAILED,
        eSecurityAction_NONE_SUIT
    }

    public enum nwESelTreeBottom
    {
        eSelTreeBottom_NONE,
        eSelTreeBottom_MODEL_PLUS,
        eSelTreeBottom_LAYER_PLUS,
        eSelTreeBottom_BELOW_LAYER,
        eSelTreeBottom_TAIL,
        eSelTreeBottom_TAIL_PLUS,
        eSelTreeBottom_GEOMETRY
    }

    public enum nwESelTreeGroupMode
    {
        eSelTreeGroupMode_ALL,
        eSelTreeGroupMode_NAME,
        eSelTreeGroupMode_NONE
    }

    /// <summary>
    /// Thirty implicitly numbered members form three blocks of ten: NORMAL at 0–9, HIDDEN at 10–19
    /// and REQUIRED at 20–29. Each block lists the kinds in the same order, so a kind's HIDDEN
    /// value is its NORMAL value plus 10. For example, LAYER_NORMAL is 2, LAYER_HIDDEN is 12 and
    /// LAYER_REQUIRED is 22.
    /// </summary>
    public enum nwESelTreeIcon
    {
        nwESelTreeIcon_UNKNOWN_NORMAL,
        nwESelTreeIcon_MODEL_NORMAL,
        nwESelTreeIcon_LAYER_NORMAL,
        nwESelTreeIcon_GROUP_NORMAL,
        nwESelTreeIcon_COMPOSITE_NORMAL,
        nwESelTreeIcon_INSERT_GROUP_NORMAL,
        nwESelTreeIcon_INSERT_GEOMETRY_NORMAL,
        nwESelTreeIcon_GEOMETRY_NORMAL,
        nwESelTreeIcon_SELECTION_SET_NORMAL,
        nwESelTreeIcon_FIND_SET_NORMAL,
        nwESelTreeIcon_UNKNOWN_HIDDEN,
        nwESelTreeIcon_MODEL_HIDDEN,
        nwESelTreeIcon_LAYER_HIDDEN,
        nwESelTreeIcon_GROUP_HIDDEN,
        nwESelTreeIcon_COMPOSITE_HIDDEN,
        nwESelTreeIcon_INSERT_GROUP_HIDDEN,
        nwESelTreeIcon_INSERT_GEOMETRY_HIDDEN,
        nwESelTreeIcon_GEOMETRY_HIDDEN,
        nwESelTreeIcon_SELECTION_SET_HIDDEN,
        nwESelTreeIcon_FIND_SET_HIDDEN,
        nwESelTreeIcon_UNKNOWN_REQUIRED,
        nwESelTreeIcon_MODEL_REQUIRED,
        nwESelTreeIcon_LAYER_REQUIRED,
        nwESelTreeIcon_GROUP_REQUIRED,
        nwESelTreeIcon_COMPOSITE_REQUIRED,
        nwESelTreeIcon_INSERT_GROUP_REQUIRED,
        nwESelTreeIcon_INSERT_GEOMETRY_REQUIRED,
        nwESelTreeIcon_GEOMETRY_REQUIRED,
        nwESelTreeIcon_SELECTION_SET_REQUIRED,
        nwESelTreeIcon_FIND_SET_REQUIRED
    }

    public enum nwESelTreeIconMode
    {
        nwESelTreeIconMode_EXPLICIT,
        nwESelTreeIconMode_STANDARD
    }

    public enum nwESelTreeNameMode
    {
        eSelTreeNameMode_EXPLICIT,
        eSelTreeNameMode_VALUE,
        eSelTreeNameMode_STANDARD
    }

    public enum nwESelTreeTextFormat
    {
        eSelTreeTxtFmt_NORMAL,
        eSelTreeTxtFmt_BOLD
    }

    public enum nwESelTreeTextFormatMode
    {
        nwESelTreeTextFormatMode_EXPLICIT,
        nwESelTreeTextFormatMode_STANDARD
    }

    public enum nwESelTreeTop
    {
        eSelTreeTop_NONE,
        eSelTreeTop_MODEL,
        eSelTreeTop_MODEL_LAYER
    }

    public enum nwESelectionBehaviour
    {
        eSelectionBehaviour_BY_MODEL = 0x0,
        eSelectionBehaviour_BY_LAYER = 0x1,
        eSelectionBehaviour_FIRST_OBJECT = 0x2,
        eSelectionBehaviour_LAST_UNIQUE = 0x3,
        eSelectionBehaviour_GEOMETRY = 0x4,
        eSelectionBehaviour_UNIQUE_EQUIVALENT_GEOMETRY = 0x5,
        eSelectionBehaviour_NO_SELECTION_CHANGE = 0x6,
        eSelectionBehaviour_LAST_COMPOSITE = 0x7
    }

    public enum nwEShaderClass
    {
        eShaderClass_COLOR = 0x0,
        eShaderClass_REFLECTANCE = 0x1,
        eShaderClass_TRANSPARENCY = 0x2,
        eShaderClass_DISPLACEMENT = 0x3,
        eShaderClass_TEXTURE_SPACE_2D = 0x4,
        eShaderClass_TEXTURE_SPACE_3D = 0x5,
        eShaderClass_BACKGROUND = 0x6
    }

    public enum nwEStdName
    {
        eStdName_USER_NAME = 0x0,
        eStdName_CLASS_USER_NAME = 0x1,
        eStdName_CLASS_NAME = 0x2,
        eStdName_CLASS_NODE = 0x3,
        eStdName_CLASS_MATERIAL = 0x4,
        eStdName_CLASS_TRANSFORM = 0x5,
        eStdName_CLASS_URL = 0x6,
        eStdName_CLASS_XREF = 0x7,
        eStdName_TEXT_TEXT = 0x8,
        eStdName_PARTITION_FILENAME = 0x9
    }

    public enum nwETestResultStatus
    {
        eTestResultStatus_NEW = 0x0,
        eTestResultStatus_ACTIVE = 0x1,
        eTestResultStatus_APPROVED = 0x2,
        eTestResultStatus_RESOLVED = 0x3,
        eTestResultStatus_REVIEWED = 0x4,
        /// <summary>
        /// Holds 5, the count of the statuses numbered 0 through 4. UNMERGED at 0x100 lies outside
        /// that range.
        /// </summary>
        eTestResultStatus_NUM = 0x5,
        eTestResultStatus_UNMERGED = 0x100
    }

    public enum nwETextureSpaceMapping
    {
        eTextureSpaceMapping_BOX = 0x0,
        eTextureSpaceMapping_PLANE = 0x1,
        eTextureSpaceMapping_CYLINDER = 0x2,
        eTextureSpaceMapping_SPHERE = 0x3,
        eTextureSpaceMapping_FOLD = 0x4,
        eTextureSpaceMapping_EXPLICIT = 0x5
    }

    public enum nwEURLDisplayType
    {
        eURLDisplayType_TEXT = 0x0,
        eURLDisplayType_ICON = 0x1
    }

    public enum nwEUtilObjType
    {
        eUtilObjType_Reserved,
        eUtilObjType_nwUResource
    }

    /// <summary>
    /// NONE is 0 and each other member is its own bit, so a combined value such as eNORMAL | eCOLOR
    /// equals 3.
    /// </summary>
    public enum nwEVertexProperty
    {
        eNONE = 0x0,
        eNORMAL = 0x1,
        eCOLOR = 0x2,
        eTEX_COORD = 0x4
    }

    /// <summary>
    /// Has no named members, so any value, including the default 0, converts to text as its bare
    /// number.
    /// </summary>
    public enum nwEAnimCmdFlags
    {
    }

    /// <summary>
    /// Has no named members, so any value, including the default 0, converts to text as its bare
    /// number.
    /// </summary>
    public enum nwEAnimationCmd
    {
    }

    /// <summary>
    /// Has no named members, so any value, including the default 0, converts to text as its bare
    /// number.
    /// </summary>
    public enum nwEFileAsType
    {
    }

    /// <summary>
    /// Has no named members, so any value, including the default 0, converts to text as its bare
    /// number.
    /// </summary>
    public enum nwENavigationMode
    {
    }

    /// <summary>
    /// eFile_OK takes the implicit value 0, and the other members are set explicitly with gaps, so
    /// only 0, 3, 4, 9, 10 and 11 have names.
    /// </summary>
    public enum nwEFileError
    {
        eFile_OK,
        eFile_INVALIDPATH = 3,
        eFile_NOTFOUND = 4,
        eFile_CANTRESOLVE = 9,
        eFile_UPGRADED = 10,
        eFile_INVALIDVER = 11
    }

    /// <summary>
    /// Starts at 2 with no zero member, so the default value 0 and the values 1 and 4 match no
    /// name.
    /// </summary>
    public enum nwESecurityError
    {
        eSecurity_NO_LICENCE = 2,
        eSecurity_OUT_OF_DATE = 3,
        eSecurity_VIEW_ONLY_NO_LICENCE = 5
    }
}
