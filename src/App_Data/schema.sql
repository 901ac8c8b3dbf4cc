create table Users (UserID integer primary key, NickName text, HomepageAddress text, Photo text);
create table Category (CategoryID integer primary key, CategoryDesc text);
create table Location (CityCode text primary key, CityName text);
create table Project (ProjectID integer primary key, ProjectName text, CategoryID integer, CityCode text, UserID integer,
  ProjectDescription text, CreationCode text, TotalBackPercentage integer default 0);
create table ProjectBack (BackID integer primary key, ProjectID integer, UserID integer, Status text);
create table ProjectUpdate (UpdateID integer primary key, ProjectID integer, UpdateContent text, OnlyBacker bit default 0);
create table UpdateComments (CommentID integer primary key, UpdateID integer, UserID integer, UserNickName text,
  CommentContent text, CreatedTime datetime, IsProjectOwner bit default 0);
