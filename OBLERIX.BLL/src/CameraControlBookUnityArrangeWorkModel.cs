/*
 * Holds the choices for one staff arrangement: an optional date and twelve staff roles, each
 * described by a bool saying whether the role is wanted, a name string and a tag string. Every
 * member is a private field behind a get/set property with no checks or side effects, so nothing
 * keeps a flag in step with its name or tag, and callers must set and read the three together. A
 * new instance starts with every flag false and every string null. Two of the role groups are
 * numbered service slots, 1 and 2; they share the same summary text but are stored separately.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// Carries values only; it has no constructor, methods or validation, so an instance means
    /// whatever the code that filled it put in.
    /// </summary>
    public class CameraControlBookUnityArrangeWorkModel
    {
        /// <summary>
        /// Defaults to false, and the class never reads it, so StrDateTime may hold text while this
        /// is false, or be null while it is true.
        /// </summary>
        private bool _IsDateTime;
        /// <summary>
        /// 是否有日期
        /// </summary>
        public bool IsDateTime
        {
            get { return _IsDateTime; }
            set { _IsDateTime = value; }
        }

        /// <summary>
        /// Stored as a string with no parsing or format check; whatever text is assigned, including
        /// null or an empty string, is returned unchanged, so any date format rule belongs to the
        /// code that writes and reads it.
        /// </summary>
        private string _StrDateTime;
        /// <summary>
        /// 日期
        /// </summary>
        public string StrDateTime
        {
            get { return _StrDateTime; }
            set { _StrDateTime = value; }
        }


        /// <summary>
        /// Each Is...Name flag in this class follows the same pattern: a plain bool defaulting to
        /// false that is independent of the matching Name and Tag fields, so turning it off does
        /// not clear them.
        /// </summary>
        private bool _IsBootDivisionName;
        /// <summary>
        /// 是否要领导衣分配师
        /// </summary>
        public bool IsBootDivisionName
        {
            get { return _IsBootDivisionName; }
            set { _IsBootDivisionName = value; }
        }

        private string _BootDivisionName;
        /// <summary>
        /// 领导衣分配师
        /// </summary>
        public string BootDivisionName
        {
            get { return _BootDivisionName; }
            set { _BootDivisionName = value; }
        }
        /// <summary>
        /// Shares its summary with BootDivisionName but is a separate field; assigning the name
        /// leaves this null until it is set itself, and the class gives no rule for what it holds.
        /// </summary>
        private string _BootDivisionTag;
        /// <summary>
        /// 领导衣分配师
        /// </summary>
        public string BootDivisionTag
        {
            get { return _BootDivisionTag; }
            set { _BootDivisionTag = value; }
        }


        /// <summary>
        /// Set independently of IsBootDivisionName; the class does not require the main role to be
        /// wanted before its assistant is.
        /// </summary>
        private bool _IsBootDivisionAssistantName;
        /// <summary>
        /// 是否要领导衣分配师助理
        /// </summary>
        public bool IsBootDivisionAssistantName
        {
            get { return _IsBootDivisionAssistantName; }
            set { _IsBootDivisionAssistantName = value; }
        }

        private string _BootDivisionAssistantName;
        /// <summary>
        /// 领导衣分配助理
        /// </summary>
        public string BootDivisionAssistantName
        {
            get { return _BootDivisionAssistantName; }
            set { _BootDivisionAssistantName = value; }
        }
        private string _BootDivisionAssistantTag;
        /// <summary>
        /// 领导衣分配助理
        /// </summary>
        public string BootDivisionAssistantTag
        {
            get { return _BootDivisionAssistantTag; }
            set { _BootDivisionAssistantTag = value; }
        }


        private bool _IsClothingName;
        /// <summary>
        /// 是否要换装师
        /// </summary>
        public bool IsClothingName
        {
            get { return _IsClothingName; }
            set { _IsClothingName = value; }
        }

        private string _ClothingName;
        /// <summary>
        /// 换装师
        /// </summary>
        public string ClothingName
        {
            get { return _ClothingName; }
            set { _ClothingName = value; }
        }
        /// <summary>
        /// As with every ...Tag field here, this is stored apart from ClothingName, so code that
        /// copies one role must copy the name and the tag together or the tag is left null.
        /// </summary>
        private string _ClothingTag;
        /// <summary>
        /// 换装师
        /// </summary>
        public string ClothingTag
        {
            get { return _ClothingTag; }
            set { _ClothingTag = value; }
        }

        private bool _IsFilmSelectionName;
        /// <summary>
        /// 是否要选片师
        /// </summary>
        public bool IsFilmSelectionName
        {
            get { return _IsFilmSelectionName; }
            set { _IsFilmSelectionName = value; }
        }

        private string _FilmSelectionName;
        /// <summary>
        /// 选片师
        /// </summary>
        public string FilmSelectionName
        {
            get { return _FilmSelectionName; }
            set { _FilmSelectionName = value; }
        }
        private string _FilmSelectionTag;
        /// <summary>
        /// 选片师
        /// </summary>
        public string FilmSelectionTag
        {
            get { return _FilmSelectionTag; }
            set { _FilmSelectionTag = value; }
        }

        private bool _IsLookDesignName;
        /// <summary>
        /// 是否要造型师
        /// </summary>
        public bool IsLookDesignName
        {
            get { return _IsLookDesignName; }
            set { _IsLookDesignName = value; }
        }

        private string _LookDesignName;
        /// <summary>
        /// 造型师
        /// </summary>
        public string LookDesignName
        {
            get { return _LookDesignName; }
            set { _LookDesignName = value; }
        }
        private string _LookDesignTag;
        /// <summary>
        /// 造型师
        /// </summary>
        public string LookDesignTag
        {
            get { return _LookDesignTag; }
            set { _LookDesignTag = value; }
        }

        private bool _IsMakeupArtistName;
        /// <summary>
        /// 是否要化妆师
        /// </summary>
        public bool IsMakeupArtistName
        {
            get { return _IsMakeupArtistName; }
            set { _IsMakeupArtistName = value; }
        }

        private string _MakeupArtistName;
        /// <summary>
        /// 化妆师
        /// </summary>
        public string MakeupArtistName
        {
            get { return _MakeupArtistName; }
            set { _MakeupArtistName = value; }
        }
        private string _MakeupArtistTag;
        /// <summary>
        /// 化妆师
        /// </summary>
        public string MakeupArtistTag
        {
            get { return _MakeupArtistTag; }
            set { _MakeupArtistTag = value; }
        }

        /// <summary>
        /// Independent of IsMakeupArtistName; either may be true without the other.
        /// </summary>
        private bool _IsMakeupAssistantName;
        /// <summary>
        /// 是否要化妆助理
        /// </summary>
        public bool IsMakeupAssistantName
        {
            get { return _IsMakeupAssistantName; }
            set { _IsMakeupAssistantName = value; }
        }

        private string _MakeupAssistantName;
        /// <summary>
        ///化妆助理
        /// </summary>
        public string MakeupAssistantName
        {
            get { return _MakeupAssistantName; }
            set { _MakeupAssistantName = value; }
        }
        private string _MakeupAssistantTag;
        /// <summary>
        ///化妆助理
        /// </summary>
        public string MakeupAssistantTag
        {
            get { return _MakeupAssistantTag; }
            set { _MakeupAssistantTag = value; }
        }

        /// <summary>
        /// A null PhotographerName is a valid state here; no getter substitutes an empty string, so
        /// readers must handle null.
        /// </summary>
        private bool _IsPhotographerName;
        /// <summary>
        /// 是否要摄影师
        /// </summary>
        public bool IsPhotographerName
        {
            get { return _IsPhotographerName; }
            set { _IsPhotographerName = value; }
        }

        private string _PhotographerName;
        /// <summary>
        /// 摄影师
        /// </summary>
        public string PhotographerName
        {
            get { return _PhotographerName; }
            set { _PhotographerName = value; }
        }
        private string _PhotographerTag;
        /// <summary>
        /// 摄影师
        /// </summary>
        public string PhotographerTag
        {
            get { return _PhotographerTag; }
            set { _PhotographerTag = value; }
        }

        private bool _IsPhotographyAssistantName;
        /// <summary>
        /// 是否要摄影助理
        /// </summary>
        public bool IsPhotographyAssistantName
        {
            get { return _IsPhotographyAssistantName; }
            set { _IsPhotographyAssistantName = value; }
        }

        private string _PhotographyAssistantName;
        /// <summary>
        /// 摄影助理
        /// </summary>
        public string PhotographyAssistantName
        {
            get { return _PhotographyAssistantName; }
            set { _PhotographyAssistantName = value; }
        }
        private string _PhotographyAssistantTag;
        /// <summary>
        /// 摄影助理
        /// </summary>
        public string PhotographyAssistantTag
        {
            get { return _PhotographyAssistantTag; }
            set { _PhotographyAssistantTag = value; }
        }

        /// <summary>
        /// Pickup follows the same flag, name and tag layout as the other roles; the class has no
        /// link between it and FilmSelectionName or any other role.
        /// </summary>
        private bool _IsPickupName;
        /// <summary>
        /// 是否要提片
        /// </summary>
        public bool IsPickupName
        {
            get { return _IsPickupName; }
            set { _IsPickupName = value; }
        }

        private string _PickupName;
        /// <summary>
        /// 提片
        /// </summary>
        public string PickupName
        {
            get { return _PickupName; }
            set { _PickupName = value; }
        }
        private string _PickupTag;
        /// <summary>
        /// 提片
        /// </summary>
        public string PickupTag
        {
            get { return _PickupTag; }
            set { _PickupTag = value; }
        }
        /// <summary>
        /// First of two service slots; it and the ...2 fields below share summaries but are
        /// separate storage, so a caller must pick a slot by name, and setting slot 2 does not
        /// require slot 1.
        /// </summary>
        private bool _IsServiceName1;
        /// <summary>
        /// 是否要服务顾问
        /// </summary>
        public bool IsServiceName1
        {
            get { return _IsServiceName1; }
            set { _IsServiceName1 = value; }
        }

        private string _ServiceName1;
        /// <summary>
        /// 服务顾问
        /// </summary>
        public string ServiceName1
        {
            get { return _ServiceName1; }
            set { _ServiceName1 = value; }
        }
        private string _ServiceTag1;
        /// <summary>
        /// 服务顾问
        /// </summary>
        public string ServiceTag1
        {
            get { return _ServiceTag1; }
            set { _ServiceTag1 = value; }
        }

        /// <summary>
        /// Second service slot; defaults to false like the first and is not touched when
        /// ServiceName1 or ServiceTag1 change.
        /// </summary>
        private bool _IsServiceName2;
        /// <summary>
        /// 是否要服务顾问
        /// </summary>
        public bool IsServiceName2
        {
            get { return _IsServiceName2; }
            set { _IsServiceName2 = value; }
        }

        private string _ServiceName2;
        /// <summary>
        /// 服务顾问
        /// </summary>
        public string ServiceName2
        {
            get { return _ServiceName2; }
            set { _ServiceName2 = value; }
        }
        /// <summary>
        /// Last member of the class; adding a role means adding its own flag, name and tag fields,
        /// since no collection or loop covers them.
        /// </summary>
        private string _ServiceTag2;
        /// <summary>
        /// 服务顾问
        /// </summary>
        public string ServiceTag2
        {
            get { return _ServiceTag2; }
            set { _ServiceTag2 = value; }
        }
    }
}
