using System;
using System.Linq;

namespace cashDESKlan
{
    /// <summary>
    /// Exception definitions. Ranges from 1 - 199.999
    /// General errors begin at 1xxxx
    /// General warnings begin at 2xxxx
    /// Error Level General: 1xxxx ( ex: 100001, 120002, ...)
    /// Return Code   General: 1xxxx ( ex: 110001, 120002, ...)
    /// 
    /// </summary>    
    public abstract class EXC
    {
        /// <summary>
        /// Everything is OK and no error occured
        /// </summary>
        public const int RC_OK = 000000;

        /// <summary>
        /// Base ID for all errors
        /// </summary>
        public const int RC_BASE_ERROR = 100000;

        /// <summary>
        /// Base ID for all warnings
        /// </summary>
        public const int RC_BASE_WARNING = 200000;

        /// <summary>
        /// Base ID for all error classes
        /// </summary>
        public const int RC_GENERAL_ERROR = 110000;
        public const int RC_FILE_ERROR = 120000;
        public const int RC_REGISTRATION_ERROR = 130000;
        public const int RC_OBJ_LOCKED_ERROR = 140000;
        public const int RC_DB_ERROR = 150000;
        public const int RC_STATISTIC_ERROR = 160000;
        public const int RC_DEVICE_ERROR = 170000;

        /// <summary>
        /// Invalid input parameter is wrong
        /// </summary>
        public const int RC_INVALID_INPUT_PARAMETER = RC_GENERAL_ERROR + 1;

        /// <summary>
        /// Internal error is raised
        /// </summary>
        public const int RC_INTERNAL_ERROR = RC_GENERAL_ERROR + 2;

        /// <summary>
        /// External, remote error invoked an exception
        /// </summary>
        public const int RC_REMOTE_ERROR = RC_GENERAL_ERROR + 3;

        /// <summary>
        /// Exception to transaction was raised while reading from server
        /// </summary>
        public const int RC_READ_FROM_SERVER_ERROR = RC_GENERAL_ERROR + 4;

        /// <summary>
        /// The handler is not activated. Is the handler name correct?
        /// </summary>
        public const int RC_FUNCTION_NOT_ACTIVATED = RC_GENERAL_ERROR + 5;

        /// <summary>
        /// Invalid parameter when calling sevrer operation
        /// </summary>
        public const int RC_INVALID_PARAMETER = RC_GENERAL_ERROR + 6;

        /// <summary>
        /// Required data object could not be found
        /// </summary>
        public const int RC_PARAMETER_DATA_NOT_EXISTS = RC_GENERAL_ERROR + 7;

        /// <summary>
        /// Unknown lock error invoked by the server
        /// </summary>
        public const int RC_LOCK_ERROR = RC_GENERAL_ERROR + 8;

        /// <summary>
        /// Remote server does not handle the reqest in the given timeout
        /// </summary>
        public const int RC_REMOTE_TIMEOUT_ERROR = RC_GENERAL_ERROR + 9;

        /// <summary>
        /// System can't instantiate type specific object
        /// </summary>
        public const int RC_CANT_CREATE_OBJECT = RC_GENERAL_ERROR + 10;

        /// <summary>
        /// System can't create open bon
        /// </summary>
        public const int RC_CANT_CREATE_OPEN_BON = RC_GENERAL_ERROR + 11;

        /// <summary>
        /// Object type already exist in the hashtable
        /// </summary>
        public const int RC_OBJECT_TYPE_ALREADY_EXISTS = RC_GENERAL_ERROR + 12;

        /// <summary>
        /// Given parameter does not allow negative values
        /// </summary>
        public const int RC_NEGATIVE_PARAMETER = RC_GENERAL_ERROR + 13;

        /// <summary>
        /// Login error handler base
        /// </summary>
        public const int RC_LOGIN_ERROR = RC_GENERAL_ERROR + 1000;

        /// <summary>
        /// Password length is invalid
        /// </summary>
        public const int ERR_LOGIN_PWD_INVALID_LENGTH = RC_LOGIN_ERROR + 1;

        /// <summary>
        /// Invalid password input
        /// </summary>
        public const int ERR_LOGIN_INVALID_PWD = RC_LOGIN_ERROR + 2;

        /// <summary>
        /// Given user name already exist in the database
        /// </summary>
        public const int ERR_LOGIN_USER_EXISTS = RC_LOGIN_ERROR + 3;

        /// <summary>
        /// Login failed: No more sessions available
        /// </summary>
        public const int ERR_SESSION_CREATE = RC_LOGIN_ERROR + 4;

        /// <summary>
        /// User wasn't found
        /// </summary>
        public const int ERR_LOGIN_INVALID_USER = RC_LOGIN_ERROR + 5;

        /// <summary>
        /// No license found or license expired
        /// </summary>
        public const int RC_LICENSE_ERROR = RC_GENERAL_ERROR + 2000;

        /// <summary>
        /// License is invalid
        /// </summary>
        public const int RC_INVALIDE_LICENSE = RC_LICENSE_ERROR + 1;

        /// <summary>
        /// License could not be found
        /// </summary>
        public const int RC_LICENSE_NOT_FOUND = RC_LICENSE_ERROR + 2;

        /// <summary>
        /// Unable to find a file or directory
        /// </summary>
        public const int RC_FILE_NOT_FOUND = RC_FILE_ERROR + 1;

        /// <summary>
        /// Unable to open file
        /// </summary>
        public const int RC_FILE_OPEN_ERROR = RC_FILE_ERROR + 2;

        /// <summary>
        /// Unable to delete a file
        /// </summary>
        public const int RC_FILE_DELETE_ERROR = RC_FILE_ERROR + 3;

        /// <summary>
        /// Unable to load file
        /// </summary>
        public const int RC_FILE_LOAD_ERROR = RC_FILE_ERROR + 4;

        /// <summary>
        /// File cotains invalid line 
        /// </summary>
        public const int RC_FILE_WITH_INVALID_LINE = RC_FILE_ERROR + 5;

        /// <summary>
        /// The client is already registered
        /// </summary>
        public const int RC_CLIENT_ALREADY_REGISTERED = RC_REGISTRATION_ERROR + 1;

        /// <summary>
        /// The client has not been registered
        /// </summary>
        public const int RC_CLIENT_NOT_REGISTERED = RC_REGISTRATION_ERROR + 2;

        /// <summary>
        /// User, Server not found
        /// </summary>
        public const int RC_USER_NOT_FOUND = RC_REGISTRATION_ERROR + 3;

        /// <summary>
        /// Invalid password given
        /// </summary>
        public const int RC_INVALID_PASSWORD = RC_REGISTRATION_ERROR + 4;

        /// <summary>
        /// User is not registered
        /// </summary>
        public const int RC_USER_NOT_REGISTERED = RC_REGISTRATION_ERROR + 5;

        /// <summary>
        /// Server is shutting down. Restart the client
        /// </summary>
        public const int RC_SERVER_RESTART = RC_REGISTRATION_ERROR + 6;

        /// <summary>
        /// The server could not be found
        /// </summary>
        public const int RC_SERVER_NOT_FOUND = RC_REGISTRATION_ERROR + 7;

        /// <summary>
        /// The client could not be registered
        /// </summary>
        public const int RC_CLIENT_NOT_REGISTRED = RC_REGISTRATION_ERROR + 8;

        /// <summary>
        /// Wrong client version. client can not be registered
        /// </summary>
        public const int RC_INVALID_CLIENT_VERSION = RC_REGISTRATION_ERROR + 9;

        /// <summary>
        /// Unable to lock, object already locked by the client or another client.
        /// Unable to lock, parameters null or invalid. Someone tries to lock an not existing object
        /// </summary>
        public const int RC_OBJECT_ALREADY_LOCKED = RC_OBJ_LOCKED_ERROR + 1;

        /// <summary>
        /// Child object is already locked by this client or by another client
        /// </summary>
        public const int RC_CHILDOBJECT_ALREADY_LOCKED = RC_OBJ_LOCKED_ERROR + 2;

        /// <summary>
        /// Given object is locked by another client
        /// </summary>
        public const int RC_OBJECT_LOCKED_BY_OTHER_CLIENT = RC_OBJ_LOCKED_ERROR + 3;

        /// <summary>
        /// Unable to lock, parent object of the given object is locked by another client
        /// </summary>
        public const int RC_PARENT_OBJECT_LOCKED = RC_OBJ_LOCKED_ERROR + 4;

        /// <summary>
        /// The object is a list object (autosave object)
        /// Autosave objects are always owned by the current client and not explicitly
        /// exposeable to the client.
        /// </summary>
        public const int RC_IS_NOT_LIST_OBJECT = RC_OBJ_LOCKED_ERROR + 5;

        /// <summary>
        /// Lock for object was removed because it was modfied
        /// </summary>
        public const int RC_UNLOCK_BY_MODIFIED = RC_OBJ_LOCKED_ERROR + 6;

        /// <summary>
        /// Execute command into database while error occured
        /// </summary>
        public const int RC_COMMAND_EXECUTE_ERROR = RC_DB_ERROR + 1;

        /// <summary>
        /// Error occured while loading data from database
        /// </summary>
        public const int RC_LOAD_FROM_TABLE_ERROR = RC_DB_ERROR + 2;

        /// <summary>
        /// Table object is an invalid object
        /// </summary>
        public const int RC_INVALID_TABLE_OBJ = RC_DB_ERROR + 3;

        /// <summary>
        /// Error occured while saving data to database
        /// </summary>
        public const int RC_DB_SAVE_ERROR = RC_DB_ERROR + 4;

        /// <summary>
        /// Completion month fo given item lies before 1
        /// </summary>
        public const int RC_INVALID_COMPLETE_MONTH = RC_STATISTIC_ERROR + 1;

        /// <summary>
        /// Completion year fo given item lies before 1
        /// </summary>
        public const int RC_INVALID_COMPLETE_YEAR = RC_STATISTIC_ERROR + 2;

        /// <summary>
        /// Cover of fiscal printer is open
        /// </summary>
        public const int RC_PRINTER_COVER_IS_OPEN = RC_DEVICE_ERROR + 1;

        /// <summary>
        /// Fiscal printer has no paper
        /// </summary>
        public const int RC_PRINTER_REC_EMPTY = RC_DEVICE_ERROR + 2;

        /// <summary>
        /// Initalization of device fails
        /// </summary>
        public const int RC_DEVICE_INIT_ERROR = RC_DEVICE_ERROR + 3;
    }
}
