/*
 * Flag values for folder-check results. Success is the 0x1 bit, not zero, so callers compare with
 * NO_ERROR or NoError instead of testing for zero. ERR_ERROR_MASK gathers the bits for an unusable
 * folder and leaves out ERR_FOLDER_READONLY, FsFileNotExist and FsFolderHasFiles.
 */
using System;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>フォルダチェックの結果</summary>
    /// <remarks>bit0 は「エラーなし」。エラーはそれぞれ別のビットで、同じ状態の別名は同じ値。</remarks>
    [Flags]
    public enum FileSystemError
    {
        /// <summary>エラーなし</summary>
        NO_ERROR = 0x1,
        /// <summary>エラーなし(別名)</summary>
        NoError = NO_ERROR,

        /// <summary>フォルダが存在しない</summary>
        NONEXISTENCE = 0x2,
        /// <summary>
        /// Same value as NONEXISTENCE, so either name matches that result.
        /// </summary>
        FsFolderNotExist = NONEXISTENCE,
        ERR_NOT_FOUND_DIRECTORY = NONEXISTENCE,

        /// <summary>フォルダではない(ファイル)</summary>
        ERR_NOT_DIRECTORY = 0x4,

        /// <summary>アクセス権がない</summary>
        NOAUTHORITY = 0x8,
        ERR_ACCESS_CLAUSE = NOAUTHORITY,

        /// <summary>パスが長すぎる</summary>
        LENGTHOVER = 0x10,

        /// <summary>パスに使えない文字がある</summary>
        CHARERROR = 0x20,

        /// <summary>読み取りはできるが書き込みができない</summary>
        ERR_FOLDER_READONLY = 0x40,

        /// <summary>ファイルが存在しない</summary>
        FsFileNotExist = 0x80,

        /// <summary>フォルダにデータファイルがある</summary>
        FsFolderHasFiles = 0x100,

        /// <summary>使えないフォルダを表すビット</summary>
        ERR_ERROR_MASK = NONEXISTENCE | ERR_NOT_DIRECTORY | NOAUTHORITY | LENGTHOVER | CHARERROR,
    }
}
