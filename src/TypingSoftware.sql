CREATE TABLE Admin (AdminID INTEGER PRIMARY KEY, AdminName TEXT, AdminPassword TEXT, SecurityQuestion TEXT, SecurityAnswer TEXT);
INSERT INTO Admin VALUES (1, 'Admin', '', '', '');

CREATE TABLE Students (StudentID INTEGER PRIMARY KEY, StudentName TEXT, StudentLoginName TEXT, StudentPassword TEXT);

CREATE TABLE EnglishLessons (LessonID INTEGER PRIMARY KEY, LessonName TEXT, LessonText TEXT);
INSERT INTO EnglishLessons VALUES (1, 'Lesson 1 - Home Row', 'asdf jkl; asdf jkl; sad lad fall; ask dad');
INSERT INTO EnglishLessons VALUES (2, 'Lesson 2 - Top Row', 'qwer uiop; we type our true power quote');
INSERT INTO EnglishLessons VALUES (3, 'Lesson 3 - Sentence', 'The quick brown fox jumps over the lazy dog.');

CREATE TABLE HindiLessons (LessonID INTEGER PRIMARY KEY, LessonName TEXT, LessonText TEXT);
INSERT INTO HindiLessons VALUES (1, 'ikB 1', 'nk;k ;k ck;k vaxwBk');
INSERT INTO HindiLessons VALUES (2, 'ikB 2', 'ck, gkFk dh rtZuh vkSj nk;s gkFk dh rtZuh');
INSERT INTO HindiLessons VALUES (3, 'ikB 3', '''kCn izfr fefuV le; rkfj[k');

CREATE TABLE EngResult (ResultID INTEGER PRIMARY KEY, StudentID INTEGER, Lesson TEXT, WordsPerMin DOUBLE, ResultDate TEXT, TimeTaken TEXT, Letters INTEGER, Mistakes INTEGER, MistakeRate DOUBLE, MistakePercent DOUBLE);
CREATE TABLE HindiResult (ResultID INTEGER PRIMARY KEY, StudentID INTEGER, Lesson TEXT, WordsPerMin DOUBLE, ResultDate TEXT, TimeTaken TEXT, Letters INTEGER, Mistakes INTEGER, MistakeRate DOUBLE, MistakePercent DOUBLE);
