/*
 * Static helpers for file and directory work: creating and deleting directories, listing entries,
 * moving, copying and appending to files, testing whether a file can be opened exclusively, and
 * stripping lines out of a text file. The methods share no fields. Only SetCurrentDirectory and
 * GetCurrentDirectory touch shared state, which is the process-wide current directory. Several
 * helpers catch every exception and return silently, so callers cannot tell a skipped operation
 * from one that completed. FileAppend and DeleteTagFromSystemFile build their paths by joining a
 * directory string and a file name directly.
 */
using System;
using System.Collections.Generic;
using System.IO;

/**
 * @brief   ディレクトリユーティリティ
 * 本システムで使用するディレクトリの作成・削除などの操作を集約する。
 */
namespace SIPManager.Util
{
    /**
     * @brief   ディレクトリユーティリティ
     */
    public static class DirectoryUtil
    {
        /**
         * @brief       ディレクトリを作成する。
         * @param[in]   path:   作成するディレクトリのpath
         * @return      ディレクトリ情報
         */
        public static DirectoryInfo CreateDirectory(string path)
        {
            // An existing directory returns null rather than its DirectoryInfo, so null here means
            // "already there", not failure. Errors from Directory.CreateDirectory reach the
            // caller.
            if (Directory.Exists(path))
                return null;

            return Directory.CreateDirectory(path);
        }

        /**
         * @brief       ディレクトリを削除する。
         * @param[in]   path:   削除するディレクトリのpath
         * @param[in]   isDeleteAllFilesInDir:  サブディレクトリ内も削除するか
         */
        public static void DeleteDirectory(string path, bool isDeleteAllFilesInDir = false)
        {
            // A missing directory counts as already deleted, and the method returns without error.
            if (!Directory.Exists(path))
                return ;

            // Only IOException is caught and written to the console. Other exceptions, such as
            // UnauthorizedAccessException from the delete or attribute calls, reach the caller.
            try
            {
                // ディレクトリ以外の全ファイル、ディレクトリの削除
                string[] fileNames = Directory.GetFiles(path);
                foreach (string fileName in fileNames)
                {
                    // ファイルの属性をリセット
                    File.SetAttributes(fileName, FileAttributes.Normal);
                    // The attributes are reset first because File.Delete fails on a read-only
                    // file.
                    File.Delete(fileName);
                }

                string[] directoryNames = Directory.GetDirectories(path);
                foreach (string directoryName in directoryNames)
                {
                    // When isDeleteAllFilesInDir is false, a subdirectory that is not empty makes
                    // Directory.Delete throw IOException. The catch below then ends the whole
                    // operation and the top directory stays in place, although files and
                    // subdirectories removed before that point stay removed.
                    Directory.Delete(directoryName, isDeleteAllFilesInDir);
                }

                // A non-recursive delete succeeds here only because the two loops above have
                // already emptied the directory.
                Directory.Delete(path, false);
            }
            catch (IOException e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /**
         * @brief       カレントディレクトリのパスを取得する。
         * @return      カレントディレクトリのパス
         */
        public static string GetCurrentDirectory()
        {
            return Directory.GetCurrentDirectory();
        }

        /**
         * @brief       指定したディレクトリ内のファイル名の配列を返す。
         * @param[in]   path:   指定するディレクトリ
         * @return      ファイル名の配列
         */
        public static string[] GetFileName(string path)
        {
            return Directory.GetFiles(path);
        }

        /**
         * @brief       指定したディレクトリ内のディレクトリ名の配列を返す。
         * @param[in]   path:   指定するディレクトリ
         * @return      ディレクトリ名の配列
         */
        public static string[] GetDirectoryName(string path)
        {
            return Directory.GetDirectories(path);
        }

        /**
         * @brief       ファイル移動
         * @param[in]   srcFileName:    ファイル名(フルパス)
         * @param[in]   dstFileName:    移動先のファイル名(フルパス)
         * @return      なし
         */
        public static void FileMove(string srcFileName, string dstFileName)
        {
            // A missing source is a silent no-op, and any exception from the delete or the move is
            // swallowed. An existing destination is deleted first because File.Move will not
            // overwrite a file.
            try
            {
                // 移動元の存在確認
                if (!File.Exists(srcFileName))
                    return ;

                // 移動先の存在確認
                if (File.Exists(dstFileName))
                {
                    // 移動先を削除
                    File.Delete(dstFileName);
                }

                // ファイルを移動
                File.Move(srcFileName, dstFileName);
            }
            catch(System.Exception)
            {
            }
        }

        /**
         * @brief       ファイルコピー
         * @param[in]   srcFileName:    ファイル名(フルパス)
         * @param[in]   dstFileName:    コピー先のファイル名(フルパス)
         * @param[in]   overwrite:      ファイル上書き有無
         * @return      なし
         */
        public static void FileCopy(string srcFileName, string dstFileName, bool overwrite)
        {
            try
            {
                // ファイルの存在確認
                if (!File.Exists(srcFileName))
                    return ;

                // With overwrite false and an existing destination, File.Copy throws IOException.
                // The catch swallows it and leaves the destination unchanged.
                File.Copy(srcFileName, dstFileName, overwrite);
            }
            catch(System.Exception)
            {
            }
        }

        /**
         * @brief       ファイルの追記
         * @param[in]   filePath:    ディレクトリパス
         * @param[in]   fileName:    入力ファイル名
         * @param[in]   text:        挿入テキスト
         * @return      なし
         */
        public static void FileAppend(string filePath, string fileName, string text)
        {
            try
            {
                // The two parts are joined without a separator, so filePath must end with one. For
                // example, "C:\\conf\\" + "a.txt" names the intended file, while "C:\\conf" +
                // "a.txt" gives "C:\\confa.txt". Text is appended only to an existing file; the
                // file is never created.
                string srcFilePath = filePath + fileName;

                // ファイルの存在確認
                if (!File.Exists(srcFilePath))
                    return;

                File.AppendAllText(srcFilePath, text + Environment.NewLine);  // ファイルに挿入
            }
            catch (System.Exception)
            {
            }
        }

        /**
         * @brief       指定したディレクトリの直下にあるファイルを削除する
         * @param[in]   path:   対象ディレクトリのpath
         */
        public static void DeleteFilesInDirectory(string path)
        {
            // No exception handling here, unlike DeleteDirectory. A locked file or a missing
            // directory throws, and any files deleted before the failure stay deleted.
            // Subdirectories are left untouched.
            string[] fileNames = GetFileName(path);
            foreach (string fileName in fileNames)
            {
                // ファイルの属性をリセット
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
        }

        /**
         * @brief       カレントディレクトリを変更する
         * @param[in]   path:   変更先ディレクトリ
         * @return      なし
         */
        public static void SetCurrentDirectory(string path)
        {
            // Changes the current directory for the whole process, which affects every relative
            // path resolved afterwards.
            Environment.CurrentDirectory = path;
        }

        /**
         * @brief   ファイルのロック状態を判定する。
         * @param[in]   path:   チェックするファイルのパス
         * @return      ファイルのロック状態 true:exclusive lock false:other
         */
        public static bool IsFileLocked(string path)
        {
            //ファイルの存在チェック
            if (!File.Exists(path))
            {
                return false;
            }

            //オープン状況をチェックし、排他するか
            FileStream stream = null;
            try
            {
                // Opening for read/write with FileShare.None fails whenever another handle is
                // open. Any other failure, such as access denial or a read-only file, is also
                // reported as locked.
                stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                return true;
            }
            finally
            {
                // The stream is null when the open failed. Closing it releases the handle so the
                // test itself does not leave the file locked.
                stream?.Close();
            }
            return false;
        }

        /**
         * @brief システムファイルからタグを削除する
         *        filePath:ファイルパス
         *        fileName:ファイル名
         *        deleteTagName:削除するタグ名
         */
        public static void DeleteTagFromSystemFile(string filePath, string fileName, List<string> deleteTagName)
        {
            // The path is joined directly, as in FileAppend, so filePath needs a trailing
            // separator.
            string srcFilePath = filePath + fileName;

            StreamReader read;
            try
            {
                // Only FileNotFoundException is handled. A missing directory raises
                // DirectoryNotFoundException, which reaches the caller.
                read = new StreamReader(srcFilePath);
            }
            catch (System.IO.FileNotFoundException e)
            {
                Console.WriteLine(e.Message);
                return;
            }

            // Kept lines go to a temporary file that is copied over the source only after the
            // whole source has been read.
            string temp = System.IO.Path.GetTempFileName();
            StreamWriter write = new StreamWriter(temp);
            while (read.Peek() > -1)
            {
                string data = read.ReadLine();

                bool skip = false;
                foreach (string tag in deleteTagName)
                {
                    // The test is a case-sensitive ordinal substring match, so a tag anywhere in a
                    // line drops the whole line. An empty tag list keeps every line.
                    if (data.Contains(tag))
                    {
                        // 対象のタグの場合はスキップ
                        skip = true;
                        break;
                    }
                }

                if (!skip)
                {
                    // ファイルに書き込み
                    write.WriteLine(data);
                }
                else
                {
                    Console.WriteLine("Skip line: " + data);
                }
            }
            read.Close();
            // The reader is closed to release the source file, and the writer is closed to flush
            // the temporary file, before the copy reads one and overwrites the other.
            write.Close();
            // 元にコピーして
            File.Copy(temp, srcFilePath, true);
            // Each kept line was written with WriteLine, so the rewritten file's line endings are
            // Environment.NewLine whatever they were before.
            File.Delete(temp);
        }
    }
}
