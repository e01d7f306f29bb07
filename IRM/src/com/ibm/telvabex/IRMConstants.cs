/*
 * Groups the numeric codes used in this namespace as enums nested in one class. They cover
 * component kinds, permissions, disposition, task and batch status, profile controls, data types,
 * query options, query line tokens, template options and log kinds. Every enum except LineType
 * pins explicit values, so members can be reordered without changing their numbers. FPCPermission
 * is the only one marked Flags.
 */
namespace com.ibm.telvabex {
    
    public class IRMConstants
    {
        /// <summary>
        /// Values are mostly negative, with FILE_PLAN_COMPONENT the lone zero. They are neither
        /// contiguous nor listed in value order (there is no -7, -11, -22 or -26), so look members
        /// up by name rather than relying on ranges or position.
        /// </summary>
        public enum ComponentDefinitionTypes {
			ATTRIBUTE_DEFINITION = -2,
            AUDIT_CONFIGURATION = -39,
            AUDIT_ENTRY = -17,
            AUTO_CLASSIFY_RULE = -21,
            CHARGE_OUT = -20,
            CHARGE_OUT_HISTORY = -25,
            DEFAULT = -6,
            DERIVATIVE_SOURCE = -30,
            DISPOSAL_AUTHORITY = -15,
            FILE_PLAN_COMPONENT = 0,
            FILE_PLAN_COMPONENT_DEFINITION = -1,
            FILE_PLAN_COMPONENT_NODE = -38,
            FILE_PLAN_VIEW = -13,
            GROUP = -4,
            HOST = -12,
            LIFE_CYCLE_CODE = -10,
            LIFE_CYCLE_CODE_PHASE = -18,
            LIFE_CYCLE_PHASE = -9,
            LOGIC_EXTENSION = -8,
            PROFILE = -16,
            RELATIONSHIP_DEFINITION = -5,
            REPORT_LAYOUT = -23,
            RESERVATION = -19,
            SAVED_QUERY = -24,
            SECURITY_CLASSIFICATION = -28,
            SECURITY_CLASSIFICATION_EVENT = -33,
            SECURITY_CLASSIFICATION_EXEMPTION = -32,
            SECURITY_CLASSIFICATION_GUIDE = -36,
            SECURITY_CLASSIFICATION_GUIDE_ENTRY = -37,
            SECURITY_CLASSIFICATION_INFO = -29,
            SECURITY_CLASSIFICATION_REASON = -31,
            SECURITY_DESCRIPTOR = -34,
            SUPER_USER_GROUP = -35,
            SUSPENSION = -14,
            USER = -3,
            VITAL_RECORD_IDENTIFIER = -27,
        }

        public enum FilePlanComponentTypes {
			COMPONENT = 1,
            RECORD = 2,
            PARTITION = 3,
		}

        /// <summary>
        /// Each member is one distinct bit from 1 &lt;&lt; 0 to 1 &lt;&lt; 15, covering all
        /// sixteen, so permissions combine with | and are tested with &amp;. For example, ADD |
        /// FETCH | UPDATE is 1 + 8 + 64 = 73. A new member needs an unused bit, because reusing one
        /// would make two permissions indistinguishable.
        /// </summary>
        [System.Flags]
        public enum FPCPermission {
			ADD = 1,
            ADD_LINK = 1 << 10,
            ADD_PARTITION = 1 << 12,
            CHANGE_PERMISSIONS = 1 << 1,
            CHARGE_OUT = 1 << 9,
            DELETE = 1 << 2,
            DELETE_LINK = 1 << 11,
            DELETE_PARTITION = 1 << 13,
            DISPOSE = 1 << 14,
            FETCH = 1 << 3,
            FREEZE = 1 << 4,
            HOST_RETRIEVE = 1 << 7,
            MOVE = 1 << 15,
            RESERVE = 1 << 8,
            UN_FREEZE = 1 << 5,
            UPDATE = 1 << 6,
		}
        
        /** Options for naming FileplanComponents.
        * 
        */
        public enum FPCNameOptions 
        {
            BY_NAME = 1,
            BY_CODE = 2,
        }

        /// <summary>
        /// Every disposition value is negative, from -1 to -4.
        /// </summary>
        public enum DispositionType {
			ACCESSION = -1,
            DESTROY = -2,
            EXPORT = -3,
            REVIEW = -4,
		};

        /// <summary>
        /// Values have gaps (no 2, 4, 6 or 11) and GET_ELIGIBLE_FILE_PLAN_COMPONENTS is negative.
        /// Casting an integer from one of those gaps yields an unnamed value rather than an error.
        /// </summary>
        public enum AsynchronousTaskType {
            BULK_UPDATE = 1,
            GET_ELIGIBLE_FILE_PLAN_COMPONENTS = -1,
            TRANSITION_FILE_PLAN_COMPONENTS = 3,
            FILE_PLAN_COMPONENT_DELETE = 5,
            QUERY = 7,
            CONVERT_TO_XML = 8,
            CONVERT_TO_PDF = 9,
            PERMISSIONS_SYNCHRONIZATION = 10,
            FILE_PLAN_COMPONENT_UPDATE = 12,
            FILE_PLAN_COMPONENT_MOVE = 13,
            PARTITION_DELETE = 14,
            DESTROY_FILE_PLAN_COMPONENTS = 15,
            FILE_PLAN_COMPONENT_UPDATE_FOR_SECURITY_CONSISTENCY = 16,
            SEND_EMAIL = 17,
            PURGE_AUDIT_ENTRIES = 18,
            BULK_UPDATE_ALL = 19,
            QUERY_COUNT = 20,
            BULK_UNSUSPEND = 21,
            QUERY_PDF = 22,
            BULK_SUSPEND = 23,
            CHANGE_PERMISSIONS = 24,
            LIFE_CYCLE_CODE_PHASE_UPDATE = 25,
            BULK_FILE_PLAN_COMPONENT_MOVE = 26,
            CHANGE_PERMISSIONS_FROM_TO = 27,
		}

        public enum ProfileControlType {
			SINGLELINE = 1,
            MULTILINE = 2,
            LINESEPERATOR = 3,
            BLANKLINE = 4,
            GROUPHEADER = 5,
            GROUPEND = 6,
            USERFIELD = 7,
            COMBOBOX = 8,
            DROPLIST = 9,
            MULTISELECT_LIST = 10,
            MULTI_VALUE = 11,
        }

        /// <summary>
        /// No member has the value 2 or 8, and VIRTUAL sits apart at -1.
        /// </summary>
        public enum AttributeDataTypes {
            BOOLEAN = 1,
            DATE = 3,
            DOUBLE = 4,
            INTEGER = 5,
            STRING = 6,
            BINARY = 7,
            CLOB = 9,
            DATETIME = 10,
            VIRTUAL = -1,
        }

        /// <summary>
        /// STARTED is the only non-negative status; every other status is negative, from -1 to -9.
        /// </summary>
        public enum BatchResultStatusTypes {
			FAILED = -1,
            RECEIVED = -2,
            CANCELED = -3,
            STARTED = 0,
            SCHEDULED_TO_CANCEL = -4,
            COMPLETED_WITH_ERRORS = -5,
            COMPLETED_PENDING_USER_CONFIRMATION = -6,
            COMPLETED_WITH_ERRORS_PENDING_USER_CONFIRMATION = -7,
            COMPLETED = -8,
            CONVERTING_METADATA_TO_SCHEMA = -9,
        }

        public enum QueryTypes {
			ADVANCED = 1,
            LIFE_CYCLE = 2,
        }
        
        public enum QueryResultOptions {
			NORMAL = 0,
            COUNT_ONLY = 1,
            INCLUDE_COLUMNS = 2,
        }         

        /// <summary>
        /// Members carry implicit values from NONE = 0 to IS_PART_OF = 18, so inserting or
        /// reordering a member shifts the number of every member after it.
        /// </summary>
        public enum LineType {
			NONE,
            SCOPE,
            GT,
            LT,
            EQ,
            GTEQ,
            LTEQ,
            LIKE,
            NOT_LIKE,
            IS_NULL,
            LB,
            AND,
            OR,
            NOT,
            RB,
            HAS_CHILD,
            IS_CHILD_OF,
            HAS_PART,
            IS_PART_OF,
		}
        /// <summary>
        /// EXPAND_LISTS_AND_PROFILE_FIELDS equals EXPAND_LISTS + PROFILE_FIELDS numerically, but
        /// the enum is not marked Flags and 4 is a member of its own, not a bit combination.
        /// Compare values with == rather than testing bits.
        /// </summary>
        public enum TemplateOptions {
            NONE = 0,
            EXPAND_LISTS = 1,
            PROFILE_FIELDS = 2,
            EXPAND_LISTS_AND_PROFILE_FIELDS = 3,
            EXPAND_LISTS_AND_PROFILE_FIELDS_NO_FLS = 4,            
        }

        public enum LogTypes {
			TRANSITION_LOG = 1,
            ERROR_LOG = 2,
            RESULT_LOG = 3,
            META_DATA_LOG = 4,
        }
    }
}
