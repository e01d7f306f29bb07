/*
 * Holds bit values for an int control mask, plus static helpers that each test one bit, so callers
 * combine flags with | and query them one at a time. For example, mask 21 (1|4|16) is mandatory
 * and read-only, is not viewable, and is still queryable.
 */
namespace com.ibm.telvabex {
    

    /**
	 * Defines the semantics/behavior and masks of these semantics/behavior. *
	 */
    public class IRMAttrCntrlMsk
    {
        /// <summary>
        /// Zero sets no bits, so every test returns false except isViewable and isQueryable, which
        /// return true because they check deny bits.
        /// </summary>
        public static int FULL_CONTROL = 0;
			public static int USER_FIELD_IS_MANDATORY = 1 << 0;
			public static int USER_LIMIT_TO_LIST = 1 << 1;
			public static int SYSTEM_SET_BY_SYSTEM = 1 << 2;
			public static int SYSTEM_FREEZE_MANDATORY_FLAG = 1 << 3;
			public static int SYSTEM_DENY_FETCH = 1 << 4;
			public static int SYSTEM_DENY_QUERY = 1 << 5;
			public static int SYSTEM_FREEZE_FIELD_ACL = 1 << 6;
			public static int SYSTEM_VIRTUAL_FIELD = 1 << 7;
        public static bool isMandatory(int mask) {
				if ((mask & USER_FIELD_IS_MANDATORY) == 0) {
					return false;
				}
				return true;
			}
        public static bool isSystemFreezeMandatory(int mask) {
				if ((mask & SYSTEM_FREEZE_MANDATORY_FLAG) == 0) {
					return false;
				}
				return true;
			}
        /// <summary>
        /// Tests the same SYSTEM_SET_BY_SYSTEM bit as isSetBySystem, so the two always agree.
        /// </summary>
        public static bool isReadOnly(int mask) {
				if ((mask & SYSTEM_SET_BY_SYSTEM) == 0) {
					return false;
				}
				return true;
			}
        /// <summary>
        /// Inverted test: a set deny bit means not viewable. isQueryable does the same with
        /// SYSTEM_DENY_QUERY.
        /// </summary>
        public static bool isViewable(int mask) {
				if ((mask & SYSTEM_DENY_FETCH) == SYSTEM_DENY_FETCH) {
					return false;
				}
				return true;
			}
        public static bool isACLSystemFreeze(int mask) {
				if ((mask & SYSTEM_FREEZE_FIELD_ACL) != SYSTEM_FREEZE_FIELD_ACL) {
					return false;
				}
				return true;
			}
        public static bool isSetBySystem(int mask) {
				if ((mask & SYSTEM_SET_BY_SYSTEM) != SYSTEM_SET_BY_SYSTEM) {
					return false;
				}
				return true;
			}
        public static bool isQueryable(int mask) {
				if ((mask & SYSTEM_DENY_QUERY) == SYSTEM_DENY_QUERY) {
					return false;
				}
				return true;
			}
        public static bool isVirtual(int mask) {
				if ((mask & SYSTEM_VIRTUAL_FIELD) != SYSTEM_VIRTUAL_FIELD) {
					return false;
				}
				return true;
			}
        public static bool isLimitToList(int mask) {
				if ((mask & USER_LIMIT_TO_LIST) != USER_LIMIT_TO_LIST) {
					return false;
				}
				return true;
			}

        public IRMAttrCntrlMsk()
        {
        }
    }
}
