insert into Users values (1, 'Owner One', 'owner1', 'owner.jpg'), (2, 'Rewarded Backer', 'backer2', ''),
  (3, 'Pending Backer', 'backer3', ''), (4, 'Plain Visitor', 'visitor4', ''), (5, 'Owner Five', 'owner5', '');
insert into Category values (7, 'Technology'), (8, 'Music');
insert into Location values ('110100', 'Beijing'), ('310100', 'Shanghai');
insert into Project values (1, 'Solar Kettle', 7, '110100', 1, 'A kettle that boils water in the sun.', 'C2026', 64),
  (2, 'Street Choir', 8, '310100', 5, 'Songs on every corner.', 'C2027', 12);
insert into ProjectBack (ProjectID, UserID, Status) values (1, 2, 'Rewarded'), (1, 3, 'Paid'), (2, 2, 'Completed');
insert into ProjectUpdate values (1, 1, 'Backers-only news', 1), (2, 1, 'News for everyone', 0), (3, 2, 'Choir backers news', 1);
insert into UpdateComments (UpdateID, UserID, UserNickName, CommentContent, CreatedTime, IsProjectOwner) values
  (1, 2, 'Rewarded Backer', 'When does it ship?', '2026-11-01 10:00:00', 0),
  (1, 1, 'Owner One', 'In spring.', '2026-11-02 10:00:00', 1);
